/*
 * Shows the signed-in user next to the other registered users and answers two connectivity
 * questions. When the window loads, it fetches the user list from the server's /api/users
 * endpoint, drops the current user's own entry by MAC, and fills lvUsers with the rest.
 * Double-clicking an entry compares the two users' stored NAT types against a fixed rule table,
 * and a button probes the local router for UPnP through Open.Nat.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace P2PClient
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public UserRecord CurrentUser { get; set; }

        public MainWindow(UserRecord currentUser)
        {
            InitializeComponent();
            CurrentUser = currentUser;

            // The list is requested on the Loaded event rather than in the constructor, so the
            // fetch starts only once the window's controls exist.
            Loaded += MainWindow_Loaded;
            DataContext = this;
        }

        private async void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            await LoadUsers();
        }

        private async Task LoadUsers()
        {
            try
            {
                using HttpClient client = new HttpClient();
                string url = $"{App.ServerUrl}/api/users";

                using HttpResponseMessage response = await client.GetAsync(url);

                if (response.IsSuccessStatusCode)
                {
                    string json = await response.Content.ReadAsStringAsync();
                    var users = JsonSerializer.Deserialize<List<UserRecord>>(json);
                    // Remove current user from the list
                    users.RemoveAll(u => u.MAC == CurrentUser.MAC);
                    lvUsers.ItemsSource = users;
                }
                else
                {
                    MessageBox.Show("无法加载用户数据，请检查你的网络");
                }
            }
            catch
            {
                MessageBox.Show("获取用户数据时发生错误。");
            }
        }

        private async void CheckUPNP_Click(object sender, RoutedEventArgs e)
        {
            bool isUPNPEnabled = false;

            // 使用 OpenNat.Core 实现 UPnP 功能
            try
            {
                isUPNPEnabled = await CheckUPNPWithOpenNatAsync();
                MessageBox.Show(isUPNPEnabled ? "你当前网络的UPNP功能已启用" : "你当前网络的UPNP功能未启用",
                    "UPNP状态检测结果", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"检测 UPNP 失败: {ex.Message}", "UPNP状态检测出现错误", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async Task<bool> CheckUPNPWithOpenNatAsync()
        {
            try
            {
                // 创建 NAT 设备发现器
                var discoverer = new Open.Nat.NatDiscoverer();
                // The token source cancels discovery after 5000 ms, and a timeout surfaces as an
                // exception that the catches below turn into false.
                var cts = new System.Threading.CancellationTokenSource(5000); // 5秒超时

                // 发现支持 UPnP 的设备
                var device = await discoverer.DiscoverDeviceAsync(Open.Nat.PortMapper.Upnp, cts);

                // 获取设备的外部 IP 地址
                var externalIP = await device.GetExternalIPAsync();
                Console.WriteLine($"外部 IP 地址: {externalIP}");

                // True means a UPnP device answered discovery within the timeout and also returned
                // an external address; no port mapping is created.
                return true; // 如果成功，说明支持 UPnP
            }
            catch (Open.Nat.NatDeviceNotFoundException)
            {
                Console.WriteLine("未找到支持 UPnP 的设备");
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"检测 UPnP 时发生错误: {ex.Message}");
                return false;
            }
        }

        private void lvUsers_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var selectedUser = lvUsers.SelectedItem as UserRecord;
            if (selectedUser != null)
            {
                var result = CanEstablishP2P(CurrentUser.NATType, selectedUser.NATType) ?
                    "你可以与此用户建立P2P连接。" : "你无法与此用户建立P2P连接。";

                MessageBox.Show(result, "P2P连接检测结果",
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// The rules are checked in order: full-cone on either side gives true; both sides among
        /// the two restricted-cone kinds gives true; symmetric paired with the plain
        /// restricted-cone kind gives true; anything else, including unknown or null names, gives
        /// false. For example, symmetric with port-restricted cone falls through to false, and so
        /// does symmetric with symmetric.
        /// </summary>
        private bool CanEstablishP2P(string nat1, string nat2)
        {
            if (nat1 == "全锥型NAT" || nat2 == "全锥型NAT")
                return true;
            bool isRestrictive1 = nat1 == "受限锥型NAT" || nat1 == "端口受限型锥型NAT";
            bool isRestrictive2 = nat2 == "受限锥型NAT" || nat2 == "端口受限型锥型NAT";
            if (isRestrictive1 && isRestrictive2)
                return true;
            if ((nat1 == "对称型NAT" && nat2 == "受限锥型NAT") ||
                (nat2 == "对称型NAT" && nat1 == "受限锥型NAT"))
                return true;
            return false;
        }
    }
}
