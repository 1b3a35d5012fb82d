namespace PelviTec.EasyCue
{
    /// <summary>
    /// One-time start-up of the application.
    /// </summary>
    public static class SQBase
    {
        private static bool _Started;

        /// <summary>
        /// The first call reads the registration information, later calls do nothing.
        /// </summary>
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
