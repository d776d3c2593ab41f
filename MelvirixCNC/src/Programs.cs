/*
 * Groups access to the machine's programs: the status of the running program, the status of the
 * last program, the stored program list, and a call that selects a program for execution. Current
 * reads the ACT subsections with the percent flag on, while Last reads the LST subsections with it
 * off.
 */
using Melvirix.CNC.ParameterTables;

namespace Melvirix.CNC
{
    /// <summary>
    /// Provides access to information about the files stored in program memory.
    /// </summary>
    public class Programs
    {
        private NCMachine Host { get; set; }
        private ExecutionStatus m_Current;
        private ExecutionStatus m_Last;
        private ProgramInfoCollection m_All;

        internal Programs(NCMachine host)
        {
            Host = host;
            this.Current = new ExecutionStatus(host, PRG_EXEC_STAT_SubSection.ACT_PROG_PATH.SubsectionNumber,
                PRG_EXEC_STAT_SubSection.ACT_MAIN_O.SubsectionNumber, PRG_EXEC_STAT_SubSection.ACT_SUB_O.SubsectionNumber, true);
           
            this.Last = new ExecutionStatus(host, PRG_EXEC_STAT_SubSection.LST_PROG_PATH.SubsectionNumber,
                PRG_EXEC_STAT_SubSection.LST_MAIN_O.SubsectionNumber, PRG_EXEC_STAT_SubSection.LST_SUB_O.SubsectionNumber, false);

            // Creating the collection refreshes it at once, so building this object already lists
            // the files on the machine.
            this.All = new ProgramInfoCollection(host);

        }

        public ExecutionStatus Current
        {
            get { return m_Current; }
            private set { m_Current = value; }
        }

        public ExecutionStatus Last
        {
            get { return m_Last; }
            private set { m_Last = value; }
        }


        public ProgramInfoCollection All
        {
            get { return m_All; }
            private set { m_All = value; }
        }

        public void Load(string programName)
        {
            var name = new StringData(programName);
            // Passes the name as T_STR to the native select call for this machine's instance and
            // address, and hands the returned code to Result.Check.
            var result = NativeMethods.melSelectExecPrg(Host.InstanceNumber, Host.MachineAddress, ref name, NCDataType.T_STR, 0, 0);
            Result.Check(result);
        }
    }
}
