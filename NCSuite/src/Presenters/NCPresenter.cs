/*
 * Holds the selected machine number and a cache of open machine connections, and wraps the library
 * calls the views need. Every accessor resolves the current number through GetMachine, which opens
 * a connection once per number and reuses it afterwards. Changing CurrentNC raises NCChanged so
 * views can refresh. A failed connection is reported in a message box and yields null, which most
 * accessors turn into null or "[unknown]".
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Melvirix.CNC;


namespace NCSuite.Presenters
{
    internal class NCPresenter
    {
        public event EventHandler NCChanged;
        /// <summary>
        /// Cache of connections keyed by machine number; an entry is added only after a successful
        /// connect and is never removed.
        /// </summary>
        Dictionary<int, NCMachine> m_machines = new Dictionary<int, NCMachine>();
        int m_nc = 0;


        public int CurrentNC
        {
            get
            {
                return m_nc;
            }
            set
            {
                m_nc = value;
                // The event fires on every assignment, even when the number is unchanged.
                if (NCChanged != null)
                    NCChanged(this, EventArgs.Empty);
            }
        }

        public string GetParameterValue(Section section, Melvirix.CNC.ParameterTables.SubsectionInfo info, int axis)
        {
            // The library takes the system argument as an int: 1 when the subsection needs a
            // system number, and 0 otherwise.
            int system = (info.SystemRequired) ? 1 : 0;

            try
            {
                NCMachine nc = GetMachine(CurrentNC);
                double value = nc.Feedrates.ManualRate;
                // The subsection's declared data type selects the typed read. A failed connection
                // or any exception from the reads becomes the text "[read error]" and is not passed on.
                switch (info.DataType)
                {
                    case NCDataType.T_CHAR:
                        return nc.ReadParameterByte(section, info.SubsectionNumber, axis, system).ToString();
                    case NCDataType.T_SHORT:
                        return nc.ReadParameterShort(section, info.SubsectionNumber, axis, system).ToString();
                    case NCDataType.T_LONG:
                        return nc.ReadParameterInt(section, info.SubsectionNumber, axis, system).ToString();
                    case NCDataType.T_DOUBLE:
                        return nc.ReadParameterDouble(section, info.SubsectionNumber, axis, system).ToString();
                    case NCDataType.T_STR:
                        return nc.ReadParameterString(section, info.SubsectionNumber, axis, system);
                    default:
                        return "[unsupported type]";
                }
            }
            catch
            {
                return "[read error]";
            }

        }

        public void ActivatePLC(bool activate)
        {
            NCMachine nc = GetMachine(CurrentNC);
            nc.ActivatePLC(activate);
        }

        /// <summary>
        /// Support is tested by requesting the drive list; any exception from the library gives
        /// false.
        /// </summary>
        public bool IsAPISupported
        {
            get
            {
                try
                {
                    NCMachine.GetDriveList();
                } catch
                {
                    return false;
                }
                return true;
            }
        }

        internal NCMachine GetMachine()
        {
            return GetMachine(CurrentNC);
        }

        NCMachine GetMachine(int nc)
        {
            NCMachine machine;
            if (m_machines.ContainsKey(nc))
            {
                return m_machines[nc];
            }
            // A failed connection is not cached, so the next call for the same number tries again
            // and shows the message again.
            try
            {
                machine = new NCMachine(nc);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Unable to connect to NC machine:\r\n" + ex.Message);
                return null;
            }
            m_machines.Add(nc, machine);
            return machine;
        }

        public string[] GetDrives()
        {
            return NCMachine.GetDriveList();
        }

        public AxisCollection GetAxes()
        {
            NCMachine nc = GetMachine(CurrentNC);
            if (nc == null)
                return null;
            return nc.Axes;
        }

        public AlarmMessage[] GetAlarms()
        {
            NCMachine nc = GetMachine(CurrentNC);
            if (nc == null)
                return null;
            return nc.GetAlarms();
        }

        public VersionInfo GetVersionInfo()
        {
            NCMachine nc = GetMachine(CurrentNC);
            if (nc == null)
                return null;
            return nc.GetVersionInfo();
        }

        public string RunMode
        {
            get
            {
                NCMachine nc = GetMachine(CurrentNC);
                if (nc == null)
                    return "[unknown]";
                return nc.Operation.RunMode.ToString();
            }

        }
        public string RunStatus
        {
            get
            {
                NCMachine nc = GetMachine(CurrentNC);
                if (nc == null)
                    return "[unknown]";
                return nc.Operation.RunStatus.ToString();
            }

        }

        public string[] GetSubsectionNames(Section section)
        {
            // The subsections of a section X are the public static SubsectionInfo fields of the
            // library's class ParameterTables.X_SubSection; a section without one has none.
            Type table = GetSubsectionTable(section);
            if (table == null)
                return new string[0];
            return Array.ConvertAll(table.GetFields(BindingFlags.Public | BindingFlags.Static), field => field.Name);
        }

        public Melvirix.CNC.ParameterTables.SubsectionInfo GetSubsectionInfo(Section section, string name)
        {
            return (Melvirix.CNC.ParameterTables.SubsectionInfo)GetSubsectionTable(section).GetField(name).GetValue(null);
        }

        static Type GetSubsectionTable(Section section)
        {
            return typeof(NCMachine).Assembly.GetType("Melvirix.CNC.ParameterTables." + section + "_SubSection");
        }

        public Dictionary<int, double> GetSystemVariables(int startIndex, int endIndex)
        {
            NCMachine nc = GetMachine(CurrentNC);
            Dictionary<int, double> dict = new Dictionary<int, double>();
            if (nc == null)
                return dict;
            // The range includes both ends: 100 to 102 reads three variables, and a start above
            // the end returns an empty dictionary. Each index is read from the controller
            // separately, and keys cannot repeat because i only increases.
            for (int i = startIndex; i <= endIndex; i++)
            {
                double value = nc.Variables.System[i];
                dict.Add(i, value);
            }
            return dict;
            
        }

        public void SetSystemVariable(int index, double value)
        {
            NCMachine nc = GetMachine(CurrentNC);
            if (nc == null)
                return;
            // Writes directly to the controller's system variable at that index; this method does
            // no range check.
            nc.Variables.System[index] = value;
        }


    }
}
