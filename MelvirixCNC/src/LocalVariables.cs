/*
 * Builds five DoubleVariable objects over section LOCVAR, one for each level 0 to 4, and exposes
 * them as properties whose setters are private.
 */
namespace Melvirix.CNC
{
    public class LocalVariables
    {
        NCMachine Host { get; set; }
        public DoubleVariable Level0 { get; private set; }
        public DoubleVariable Level1{ get; private set; }
        public DoubleVariable Level2 { get; private set; }
        public DoubleVariable Level3 { get; private set; }
        public DoubleVariable Level4 { get; private set; }

        internal LocalVariables(NCMachine host)
        {
            Host = host;
            // The five levels are constructed with identical arguments except the last one, which
            // steps by 100 from 1000 for Level0 to 1400 for Level4.
            Level0 = new DoubleVariable(host, 1, Section.LOCVAR, 1, 33, 1000);
            Level1 = new DoubleVariable(host, 1, Section.LOCVAR, 1, 33, 1100);
            Level2 = new DoubleVariable(host, 1, Section.LOCVAR, 1, 33, 1200);
            Level3 = new DoubleVariable(host, 1, Section.LOCVAR, 1, 33, 1300);
            Level4 = new DoubleVariable(host, 1, Section.LOCVAR, 1, 33, 1400);
        }
    }
}
