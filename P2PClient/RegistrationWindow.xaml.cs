/*
 * Collects a name and NAT type for this machine and registers them with the server. On submit, a
 * UserRecord is built from the name box, the MAC address App stored at startup and the chosen
 * combo item, then posted as JSON to /api/user. On success the record is kept in RegisteredUser
 * and the dialog closes with a true result, which App reads after ShowDialog. On failure the
 * window stays open for another try.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows;

namespace P2PClient
{
    /// <summary>
    /// Interaction logic for RegistrationWindow.xaml
    /// </summary>
    public partial class RegistrationWindow : Window
    {
        public UserRecord RegisteredUser { get; set; }

        public RegistrationWindow()
        {
            InitializeComponent();
            cmbNATType.SelectedIndex = 0; // Default to first option
        }

        private async void Submit_Click(object sender, RoutedEventArgs e)
        {
            string name = txtName.Text;
            string macAddress = App.MacAddress;
            string natType = (cmbNATType.SelectedItem as System.Windows.Controls.ComboBoxItem)?.Content.ToString();

            // Create UserRecord
            UserRecord user = new UserRecord
            {
                Name = name,
                MAC = macAddress,
                NATType = natType
            };

            // Send to server
            bool success = await RegisterUser(user);

            if (success)
            {
                // Registration successful
                RegisteredUser = user;
                // Setting DialogResult closes the window and makes ShowDialog return true.
                DialogResult = true;
            }
            else
            {
                // Registration failed
                MessageBox.Show("注册失败，请重试。", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async Task<bool> RegisterUser(UserRecord user)
        {
            try
            {
                using HttpClient client = new HttpClient();
                string url = $"{App.ServerUrl}/api/user";

                string json = JsonSerializer.Serialize(user);
                var content = new StringContent(json, Encoding.UTF8, "application/json");

                using HttpResponseMessage response = await client.PostAsync(url, content);

                // Only the status code counts and the reply body is never read, so RegisteredUser
                // holds the locally built record.
                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// The property names serve as the JSON keys in both directions, and default System.Text.Json
    /// matching is case-sensitive.
    /// </summary>
    public class UserRecord
    {
        public string Name { get; set; }
        public string MAC { get; set; }
        public string NATType { get; set; }
    }
}
