// Stand-in for the OPOS cash drawer control object, its service object and the drawer, a plain
// stand-in that uses the console of the process: OpenDrawer opens it and WaitForDrawerClose shuts
// it, each with its status event.
using System;
using OposControl_CCO;

namespace OposCashDrawer_CCO
{
    public class OPOSCashDrawerClass : OPOSControl
    {
        private const int CASH_SUE_DRAWERCLOSED = 0;
        private const int CASH_SUE_DRAWEROPEN = 1;

        public OPOSCashDrawerClass() : base("CashDrawer")
        {
        }

        public bool DrawerOpened { get; private set; }

        public int OpenDrawer()
        {
            int rc = Ready();
            if (rc == OPOS_SUCCESS)
            {
                SetDrawer(true, CASH_SUE_DRAWEROPEN);
            }
            return rc;
        }

        /// <summary>
        /// The drawer is shut as soon as this is called, so it returns at once.
        /// </summary>
        public int WaitForDrawerClose(int BeepTimeout, int BeepFrequency, int BeepDuration, int BeepDelay)
        {
            int rc = Ready();
            if (rc == OPOS_SUCCESS && DrawerOpened)
            {
                SetDrawer(false, CASH_SUE_DRAWERCLOSED);
            }
            return rc;
        }

        private void SetDrawer(bool Opened, int Status)
        {
            DrawerOpened = Opened;
            Console.WriteLine("Cash drawer {0}: {1}", DeviceName, Opened ? "open" : "closed");
            RaiseStatusUpdate(Status);
        }
    }
}
