// Stand-in for the electronic load, used for running and testing CalnoNix; not part of the product.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace LoadStub
{
    /// <summary>
    /// Instrument state and command handling. The load sits on a 12 V source with 0.5 ohm inside.
    /// </summary>
    public class ElectronicLoad
    {
        #region 变量定义

        /// <summary>
        /// The source is fixed at 12 V behind 0.5 ohm here, so every reading follows from the
        /// settings alone. A real load measures whatever source is wired to it.
        /// </summary>
        private const double Emf = 12;
        private const double RIn = 0.5;

        private readonly object sync = new object();
        private readonly List<string> log = new List<string>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly Timer tick;
        private double lastTick;
        private bool battArmed;

        private string mode = "CURRENT";
        private double volt, curr, res, power;
        private bool input, shortOn, sense;
        private double battStopVolt, battStopCap, battStopTime, battVal, battTime, battCap;
        private string battMode = "CC";
        private string battUnit = "";
        private double[] dynPara = new double[6];
        private string dynMode = "CONT";
        private bool dynOn;
        private int trgCount;

        #endregion

        #region 状态

        public string Mode { get { lock (sync) return mode; } }
        public double Volt { get { lock (sync) return volt; } }
        public double Curr { get { lock (sync) return curr; } }
        public bool Input { get { lock (sync) return input; } }
        public double BattTime { get { lock (sync) return battTime; } }
        public double[] DynPara { get { lock (sync) return (double[])dynPara.Clone(); } }
        public string DynMode { get { lock (sync) return dynMode; } }
        public bool DynOn { get { lock (sync) return dynOn; } }
        public int TrgCount { get { lock (sync) return trgCount; } }

        #endregion

        public ElectronicLoad()
        {
            tick = new Timer(OnTick, null, 100, 100);
        }

        #region 接收记录

        /// <summary>
        /// Every line given to Execute, oldest first (a copy).
        /// </summary>
        public string[] Received()
        {
            lock (sync) return log.ToArray();
        }

        public void ClearLog()
        {
            lock (sync) log.Clear();
        }

        #endregion

        #region 命令

        /// <summary>
        /// Applies one command line. Returns the reply for a query, null for a command.
        /// </summary>
        public string Execute(string line)
        {
            lock (sync)
            {
                log.Add(line);
                string text = line.Trim();
                if (text == "")
                    return null;
                int sp = text.IndexOf(' ');
                string head = (sp < 0 ? text : text.Substring(0, sp)).ToUpperInvariant();
                string arg = sp < 0 ? "" : text.Substring(sp + 1).Trim();
                double d;
                bool num = double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
                string upper = arg.ToUpperInvariant();

                switch (head)
                {
                    case "*IDN?": return "CalnoNix Load Stand-in,EL-SIM,0001,1.0";
                    case "*TRG": trgCount++; return null;
                    case "MODE":
                        if (upper == "VOLTAGE" || upper == "CURRENT" || upper == "RESISTANCE" || upper == "POWER")
                            mode = upper;
                        return null;
                    case "MODE?": return mode;
                    case "VOLTAGE": if (num) volt = d; return null;
                    case "VOLTAGE?": return Fmt(volt);
                    case "CURRENT": if (num) curr = d; return null;
                    case "CURRENT?": return Fmt(curr);
                    case "RESISTANCE": if (num) res = d; return null;
                    case "RESISTANCE?": return Fmt(res);
                    case "POWER": if (num) power = d; return null;
                    case "POWER?": return Fmt(power);
                    case "INPUT":
                        if (arg == "1") input = true;
                        if (arg == "0") { input = false; battArmed = false; }
                        return null;
                    case "INPUT?": return input ? "1" : "0";
                    case "INPUT:SHORT":
                        if (arg == "1" || arg == "0") shortOn = arg == "1";
                        return null;
                    case "INPUT:SHORT?": return shortOn ? "1" : "0";
                    case "SYST:SENS":
                        if (arg == "1" || arg == "0") sense = arg == "1";
                        return null;
                    case "SYST:SENS?": return sense ? "1" : "0";
                    case "MEASURE:VOLTAGE?": return Fmt(MeasureV());
                    case "MEASURE:CURRENT?": return Fmt(MeasureI());
                    case "MEASURE:RESISTANCE?": return Fmt(MeasureI() == 0 ? 0 : MeasureV() / MeasureI());
                    case "MEASURE:POWER?": return Fmt(MeasureV() * MeasureI());

                    case "BATT:STOP:VOLT": if (num) battStopVolt = d; return null;
                    case "BATT:STOP:VOLT?": return Fmt(battStopVolt);
                    case "BATT:STOP:CAP": if (num) battStopCap = d; return null;
                    case "BATT:STOP:CAP?": return Fmt(battStopCap);
                    case "BATT:STOP:TIME": if (num) battStopTime = d; return null;
                    case "BATT:STOP:TIME?": return Fmt(battStopTime);
                    case "BATT:MODE":
                        if (upper == "CC" || upper == "CR" || upper == "CW")
                            battMode = upper;
                        return null;
                    case "BATT:MODE?": return battMode;
                    case "BATT:UNIT": battUnit = arg; return null;
                    case "BATT:UNIT?": return battUnit;
                    case "BATT:VAL":
                        if (!num)
                            return null;
                        battVal = d;
                        if (!battArmed)
                        {
                            battTime = 0;
                            battCap = 0;
                            lastTick = clock.Elapsed.TotalSeconds;
                        }
                        battArmed = true;
                        return null;
                    case "BATT:VAL?": return Fmt(battVal);
                    case "BATT:TIME?": return Fmt(battTime);
                    case "BATT:CAP?": return Fmt(battCap);

                    case "DYN:PARA":
                        string[] parts = arg.Split(',');
                        double[] vals = new double[6];
                        if (parts.Length != 6)
                            return null;
                        for (int i = 0; i < 6; i++)
                        {
                            if (!double.TryParse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out vals[i]))
                                return null;
                        }
                        dynPara = vals;
                        return null;
                    case "DYN:MODE":
                        if (upper == "CONT" || upper == "PULS" || upper == "TOGG")
                            dynMode = upper;
                        return null;
                    case "DYN":
                        if (arg == "1" || arg == "0") dynOn = arg == "1";
                        return null;
                }
                return head.EndsWith("?") ? "ERR" : null;
            }
        }

        #endregion

        #region 模型

        private static string Fmt(double d)
        {
            return d.ToString("0.######", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Current drawn from the source (call inside the lock).
        /// </summary>
        private double MeasureI()
        {
            if (!input)
                return 0;
            if (shortOn)
                return Emf / RIn;
            string m = mode;
            double set;
            if (battArmed)
            {
                m = battMode == "CR" ? "RESISTANCE" : battMode == "CW" ? "POWER" : "CURRENT";
                set = battVal;
            }
            else
            {
                set = m == "VOLTAGE" ? volt : m == "RESISTANCE" ? res : m == "POWER" ? power : curr;
            }
            switch (m)
            {
                case "VOLTAGE": return set < Emf ? (Emf - set) / RIn : 0;
                case "RESISTANCE": return Emf / (RIn + set);
                case "POWER": return set > 72 ? 12 : 12 - Math.Sqrt(144 - 2 * set);
                default: return Math.Min(set, Emf / RIn);
            }
        }

        /// <summary>
        /// Terminal voltage (call inside the lock).
        /// </summary>
        private double MeasureV()
        {
            if (input && !shortOn && !battArmed && mode == "VOLTAGE" && volt < Emf)
                return volt;
            return Emf - RIn * MeasureI();
        }

        /// <summary>
        /// 电池放电计时：累计时间与容量，到达截止条件时关闭输入
        /// </summary>
        private void OnTick(object state)
        {
            lock (sync)
            {
                double now = clock.Elapsed.TotalSeconds;
                double dt = now - lastTick;
                lastTick = now;
                if (!battArmed || !input)
                    return;
                battTime += dt;
                battCap += MeasureI() * dt / 3600;
                if ((battStopVolt > 0 && MeasureV() <= battStopVolt)
                    || (battStopTime > 0 && battTime >= battStopTime)
                    || (battStopCap > 0 && battCap >= battStopCap))
                {
                    input = false;
                    battArmed = false;
                }
            }
        }

        #endregion
    }
}
