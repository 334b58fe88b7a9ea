/*
 * An empty serializable class that declares no fields, properties or methods.
 */
using System;

namespace CalnoNix
{
    [Serializable()]
    class ParaSet
    {
    }
}
