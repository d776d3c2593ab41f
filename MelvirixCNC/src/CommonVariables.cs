/*
 * Builds nine DoubleVariable views over the CMNVAR_COM parameter section, once per machine, and
 * exposes them as read-only properties that all share the same host.
 */
using Melvirix.CNC.ParameterTables;

namespace Melvirix.CNC
{
	public class CommonVariables
	{
        private NCMachine Host { get; set; }

		internal CommonVariables(NCMachine host)
		{
			Host = host;

			Data = new DoubleVariable(host, 1, Section.CMNVAR_COM, 400, 999, 900);

            // S1 to S8 differ only in the last argument, which rises by 1000 from 10000 for S1 to
            // 17000 for S8. All eight take 100 and 199 where Data takes 400 and 999.
            S1 = new DoubleVariable(host, 1, Section.CMNVAR_COM, 100, 199, 10000);
            S2 = new DoubleVariable(host, 1, Section.CMNVAR_COM, 100, 199, 11000);
            S3 = new DoubleVariable(host, 1, Section.CMNVAR_COM, 100, 199, 12000);
            S4 = new DoubleVariable(host, 1, Section.CMNVAR_COM, 100, 199, 13000);
            S5 = new DoubleVariable(host, 1, Section.CMNVAR_COM, 100, 199, 14000);
            S6 = new DoubleVariable(host, 1, Section.CMNVAR_COM, 100, 199, 15000);
            S7 = new DoubleVariable(host, 1, Section.CMNVAR_COM, 100, 199, 16000);
            S8 = new DoubleVariable(host, 1, Section.CMNVAR_COM, 100, 199, 17000);
		}

        public DoubleVariable Data { get; private set; }

        public DoubleVariable S1 { get; private set; }
        public DoubleVariable S2 { get; private set; }
        public DoubleVariable S3 { get; private set; }
        public DoubleVariable S4 { get; private set; }
        public DoubleVariable S5 { get; private set; }
        public DoubleVariable S6 { get; private set; }
        public DoubleVariable S7 { get; private set; }
        public DoubleVariable S8 { get; private set; }
	}
}
