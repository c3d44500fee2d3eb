using System.Windows;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace P2PClient
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public static string MacAddress { get; set; }

        /// <summary>
        /// Base address of the user server: the P2P_SERVER environment variable, else the fixed
        /// address.
        /// </summary>
        public static string ServerUrl { get; } =
            System.Environment.GetEnvironmentVariable("P2P_SERVER") ?? "http://203.0.113.10:5000";


        protected override async void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // Get the device's MAC address
            MacAddress = GetMacAddress();

            // Check if user is already registered by querying the server
            UserRecord currentUser;
            try
            {
                currentUser = await GetRegisteredUser(MacAddress);
            }
            catch (System.Exception ex)
            {
                // An unreachable server or a timeout must not be taken for "not registered".
                MessageBox.Show($"无法连接服务器: {ex.Message}", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown();
                return;
            }

            // A non-success status or an unreadable reply yields null here and sends the user to
            // registration.
            if (currentUser == null)
            {
                // User is not registered, show RegistrationWindow
                RegistrationWindow regWin = new RegistrationWindow();
                // ShowDialog blocks until the dialog closes; the main window is not created until
                // then.
                var result = regWin.ShowDialog();
                // DialogResult is set to true only after the server accepted the record, so both
                // checks pass together on success.
                if (result == true && regWin.RegisteredUser != null)
                {
                    // Registration was successful, use the registered user
                    currentUser = regWin.RegisteredUser;
                }
                else
                {
                    // Registration was not successful or canceled, close the app
                    Shutdown();
                    // Without this return the main window would still be built after Shutdown with
                    // a null user.
                    return;
                }
            }

            // And then show the users list or main window:
            var mainWin = new MainWindow(currentUser);
            MainWindow = mainWin;
            mainWin.Show();
            ShutdownMode = ShutdownMode.OnMainWindowClose;
        }

        /// <summary>
        /// Returns the first interface that is up, not loopback and has a non-empty address; the
        /// order comes from the operating system.
        /// </summary>
        private string GetMacAddress()
        {
            foreach (var nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up &&
                    nic.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback)
                {
                    var mac = nic.GetPhysicalAddress().ToString();
                    if (!string.IsNullOrWhiteSpace(mac))
                        return mac;
                }
            }
            // Every machine with no usable interface reports this same value, so they share one
            // server record.
            return "UNKNOWN";
        }

        /// <summary>
        /// Returns null for a non-success status or an unreadable reply; a failed request or a
        /// timeout throws to the caller.
        /// </summary>
        private async Task<UserRecord> GetRegisteredUser(string macAddress)
        {
            try
            {
                using HttpClient client = new HttpClient();
                string url = $"{ServerUrl}/api/user?mac={macAddress}";
                using HttpResponseMessage response = await client.GetAsync(url);
                if (response.IsSuccessStatusCode)
                {
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonSerializer.Deserialize<UserRecord>(json);
                }
                else
                {
                    // Do not show MessageBox here for non-registered users
                    return null;
                }
            }
            catch (JsonException)
            {
                // Handle an unreadable reply silently
                return null;
            }
        }
    }

}
