namespace MTActiveScaleLib.Example
{
    using System;
    using System.Globalization;
    using MTActiveScaleLib.Stubs;

    /// <summary>
    /// Prints a reading for each load of the command line, in kg, taring after the first.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // On Windows with the registered control a caller writes: MTActiveWeight scale = new MTActiveWeight();
            MTActiveWeightStandIn control = new MTActiveWeightStandIn();
            MTActiveWeight scale = control;
            scale.NewWeight += () =>
            {
                scale.GetWeight(out short status, out _, out double gross, out double net, out double tare, out _, out byte precision, out byte unit);
                // Precision becomes the digit count: a precision of 3 gives F3, so 2.5 prints as
                // 2.500.
                string format = "F" + precision;
                Console.WriteLine("gross {0} net {1} tare {2} unit {3} status {4}", gross.ToString(format, CultureInfo.InvariantCulture), net.ToString(format, CultureInfo.InvariantCulture), tare.ToString(format, CultureInfo.InvariantCulture), (UnitCodes) unit, (ScaleStatus) status);
            };
            scale.NewTareWeight += () =>
            {
                scale.GetWeight(out _, out _, out _, out _, out double tare, out _, out byte precision, out byte unit);
                Console.WriteLine("tare {0} {1}", tare.ToString("F" + precision, CultureInfo.InvariantCulture), (UnitCodes) unit);
            };
            for (int i = 0; i < args.Length; i++)
            {
                control.PlaceLoad(double.Parse(args[i], CultureInfo.InvariantCulture));
                if (i == 0)
                {
                    scale.Tare(out _);
                }
            }
            control.Dispose();
        }
    }
}
