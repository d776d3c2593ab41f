namespace Melvirix.CNC
{
	/// <summary>
	/// Exposes information about the current feedrate.
	/// </summary>
	public class Feedrates
	{
        private NCMachine Host { get; set; }
        private int System { get; set; }

        internal Feedrates(NCMachine host, int system)
		{
			this.Host = host;
            this.System = system;
		}

		/// <summary>
		/// Current command feedrate.
		/// </summary>
        public double CommandRate
        {
            get
            {
                return Host.ReadParameterDouble(Section.F_MODAL, 1, 0, System);
            }
        }

		/// <summary>
		/// Current manual feedrate.
		/// </summary>
        public double ManualRate
        {
            get
            {
                return Host.ReadParameterDouble(Section.F_MODAL, 2, 0, System);
            }
        }

		/// <summary>
		/// Current synchronous feedrate.
		/// </summary>
        public double SynchronousRate
        {
            get
            {
                return Host.ReadParameterDouble(Section.F_MODAL, 3, 0, System);
            }
        }

		/// <summary>
		/// Current thread cutting lead value.
		/// </summary>
        public double ThreadCuttingLead
        {
            get
            {
                return Host.ReadParameterDouble(Section.F_MODAL, 4, 0, System);
            }
        }

		/// <summary>
		/// Remaining dwell.
		/// </summary>
        public double RemainingDwell
        {
            get
            {
                return Host.ReadParameterDouble(Section.F_MODAL, 5, 0, System);
            }
        }
	}
}
