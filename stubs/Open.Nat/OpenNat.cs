// Stand-in for the Open.NAT package, which the registry does not serve: only the members that
// P2PClient calls. Discovery is handed on to the Mono.Nat package.
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Mono.Nat;

namespace Open.Nat
{
    public enum PortMapper
    {
        Upnp
    }

    public class NatDeviceNotFoundException : Exception
    {
        public NatDeviceNotFoundException() : base("No NAT device was found.")
        {
        }
    }

    public class NatDevice
    {
        private readonly INatDevice _device;

        internal NatDevice(INatDevice device)
        {
            _device = device;
        }

        public Task<IPAddress> GetExternalIPAsync()
        {
            return _device.GetExternalIPAsync();
        }
    }

    public class NatDiscoverer
    {
        /// <summary>
        /// Searches until the first device answers, or throws NatDeviceNotFoundException once the
        /// token is cancelled.
        /// </summary>
        public async Task<NatDevice> DiscoverDeviceAsync(PortMapper portMapper, CancellationTokenSource cancellationTokenSource)
        {
            var found = new TaskCompletionSource<INatDevice>(TaskCreationOptions.RunContinuationsAsynchronously);
            void OnDeviceFound(object sender, DeviceEventArgs args) => found.TrySetResult(args.Device);

            NatUtility.DeviceFound += OnDeviceFound;
            try
            {
                NatUtility.StartDiscovery(NatProtocol.Upnp);
                using (cancellationTokenSource.Token.Register(() => found.TrySetCanceled()))
                {
                    return new NatDevice(await found.Task);
                }
            }
            catch (OperationCanceledException)
            {
                throw new NatDeviceNotFoundException();
            }
            finally
            {
                NatUtility.StopDiscovery();
                NatUtility.DeviceFound -= OnDeviceFound;
            }
        }
    }
}
