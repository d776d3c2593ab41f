/*
 * Exposes the analog data of an NC machine through an Analogs object built from the host.
 */
namespace Melvirix.CNC
{
    public class Controller
    {
        public Analogs Analogs { get; private set; }

        private NCMachine Host { get; set; }

        internal Controller(NCMachine host)
        {
            this.Analogs = new Analogs(host);
        }
    }
}
