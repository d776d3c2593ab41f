using Melvirix.CNC.ParameterTables;

namespace Melvirix.CNC
{
    /// <summary>
    /// Exposes the execution status of a program.
    /// </summary>
    public class ExecutionStatus
    {
        private NCMachine Host { get; set; }
        private int m_pathSubsection;

        /// <summary>
        /// Exposes the properties of the main program.
        /// </summary>
        public ExecutionInfo Main { get; private set; }

        /// <summary>
        /// Exposes the properties of the sub program.
        /// </summary>
        public ExecutionInfo Sub { get; private set; }

        internal ExecutionStatus(NCMachine host, int pathSubsection, int mainSubsectionStart, int subSubsectionStart, bool supportsPercent)
        {
            this.Host = host;
            this.m_pathSubsection = pathSubsection;

            this.Main = new ExecutionInfo(host, mainSubsectionStart, supportsPercent);
            this.Sub = new ExecutionInfo(host, subSubsectionStart, supportsPercent);
        }

        public string Path
        {
            get
            {
                return Host.ReadParameterString(Section.PRG_EXEC_STAT, m_pathSubsection);
            }
        }
    }
}
