/*
 * Exposes reference position return settings for one system as properties. Each property maps to a
 * subsection of the MPRM_REF_RTN section on the host. Every getter reads live from the host,
 * passing 0 for the axis argument and this object's system number, so nothing is cached and each
 * access costs a separate call. Setters pass only the section, subsection, value and true to the
 * matching Write method. The properties differ only in subsection and in value type, which is
 * double, int or byte.
 */
namespace Melvirix.CNC
{
    public class ReferencePositionReturnValue
    {
        /// <summary>
        /// System is read only by the getters, where it is the last argument of each Read call.
        /// </summary>
        private NCMachine Host { get; set; }
        private int System { get; set; }
        
        /// <summary>
        /// The constructor only stores the host and system and reads nothing, so any error from the
        /// host first appears on a property get or set.
        /// </summary>
        internal ReferencePositionReturnValue(NCMachine host, int system)
        {
            Host = host;
            System = system;
        }
        
        /// <summary>
        /// Subsection G28RAP read as a double; 0 sets no axis bit, unlike the 1 &lt;&lt; AxisNumber
        /// masks used for axis data elsewhere.
        /// </summary>
        public double G28RapidTraverse
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.G28RAP.SubsectionNumber, 
                    0, System);
            }
            set
            {
                // Every setter in this class passes true as the last argument unchanged; what it
                // controls is decided inside WriteParameterDouble.
                Host.WriteParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.G28RAP.SubsectionNumber, 
                    value, true);
            }
        }
        /// <summary>
        /// Subsection G28CRP; reading right after a set asks the host again instead of returning
        /// the value just written.
        /// </summary>
        public double G28ApproachSpeed
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.G28CRP.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.G28CRP.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Subsection G28 as a double.
        /// </summary>
        public double G28ShiftAmount
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.G28.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.G28.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Subsection GRSFT as a double.
        /// </summary>
        public double GridMaskAmount
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.GRSFT.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.GRSFT.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Subsection GRSPC as a double.
        /// </summary>
        public double GridInterval
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.GRSPC.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN,
                    ParameterTables.MPRM_REF_RTN_SubSection.GRSPC.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Subsection DIA through the int read and write calls, so the value passes as a whole
        /// number with no conversion here.
        /// </summary>
        public int Direction
        {
            get
            {
                return Host.ReadParameterInt(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.DIA.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterInt(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.DIA.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Subsection NOREF as an int.
        /// </summary>
        public int NoRef
        {
            get
            {
                return Host.ReadParameterInt(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.NOREF.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterInt(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.NOREF.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Subsection NOCHK as an int, in the same form as NoRef.
        /// </summary>
        public int NoCheck
        {
            get
            {
                return Host.ReadParameterInt(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.NOCHK.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterInt(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.NOCHK.SubsectionNumber, 
                    value, true);
            }
        }
        
        /// <summary>
        /// This is the only byte setting here and uses the byte overloads; because the property
        /// type is byte, callers can assign only values from 0 to 255.
        /// </summary>
        public byte ZPhaseNumber
        {
            get
            {
                return Host.ReadParameterByte(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.ZP_NO.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterByte(Section.MPRM_REF_RTN,
                    ParameterTables.MPRM_REF_RTN_SubSection.ZP_NO.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Subsection RFPOFS as a double.
        /// </summary>
        public double Offset
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.RFPOFS.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN,
                    ParameterTables.MPRM_REF_RTN_SubSection.RFPOFS.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Subsection SRCHMAX as a double.
        /// </summary>
        public double MaxScanDistance
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.SRCHMAX.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN,
                    ParameterTables.MPRM_REF_RTN_SubSection.SRCHMAX.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Subsection SLV_ADJUST as a double.
        /// </summary>
        public double AdjustmentAmount
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.SLV_ADJUST.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN,
                    ParameterTables.MPRM_REF_RTN_SubSection.SLV_ADJUST.SubsectionNumber, 
                    value, true);
            }
        }

        /// <summary>
        /// Postion1 to Postion4 map in order to subsections REF1 to REF4, all doubles read and
        /// written the same way.
        /// </summary>
        public double Postion1
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.REF1.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN,
                    ParameterTables.MPRM_REF_RTN_SubSection.REF1.SubsectionNumber, 
                    value, true);
            }
        }

        public double Postion2
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.REF2.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.REF2.SubsectionNumber, 
                    value, true);
            }
        }

        public double Postion3
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.REF3.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN,
                    ParameterTables.MPRM_REF_RTN_SubSection.REF3.SubsectionNumber, 
                    value, true);
            }
        }
        public double Postion4
        {
            get
            {
                return Host.ReadParameterDouble(Section.MPRM_REF_RTN, 
                    ParameterTables.MPRM_REF_RTN_SubSection.REF4.SubsectionNumber, 
                    0, System);
            }
            set
            {
                Host.WriteParameterDouble(Section.MPRM_REF_RTN,
                    ParameterTables.MPRM_REF_RTN_SubSection.REF4.SubsectionNumber, 
                    value, true);
            }
        }
    }
}
