/*
 * Gets channels 0 and 1 from a new App, marks them used and starts a 1024-sample block connection
 * on each; the data handler is hooked before App.Start, which raises it as samples arrive.
 */
using ObneTro;

namespace CSharpExample
{
    internal partial class Program
    {
        public App ZalrarioApp;

        // opens the application, connects channels 0 and 1 and starts acquisition
        public void Test()
        {
            ZalrarioApp = new App();
            Ch0 = ZalrarioApp.GetChannel(0);
            Ch1 = ZalrarioApp.GetChannel(1);
            Ch0.Used = true;
            Ch1.Used = true;
            IConn[0] = Ch0.CreateConnection();
            IConn[1] = Ch1.CreateConnection();
            for (int ch = 0; ch < 2; ch++)
            {
                IConn[ch].AType = ConnTypes.ctNew;
                IConn[ch].BlockSize = 1024;
                // Start sets the read position at the current sample count, so blocks hold only
                // later samples.
                IConn[ch].Start();
            }
            ZalrarioApp.OnGetData += new IAppEvents_OnGetDataEventHandler(ZalrarioApp_OnGetData);
            ZalrarioApp.Start();
        }
    }
}
