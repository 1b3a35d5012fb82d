namespace PelviTec.EasyCue
{
    // One-time start-up of the application.
    public static class SQBase
    {
        private static bool _Started;

        // The first call reads the registration information, later calls do nothing.
        public static void Startup()
        {
            if (_Started)
            {
                return;
            }
            _Started = true;
            PelviTec.EasyCue.SyriRex.ApplicationInfor.GetRegisterInformation();
        }
    }
}
