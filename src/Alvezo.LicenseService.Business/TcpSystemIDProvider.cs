/*
 * Serves a hash of the encoded installation id over TCP on the configured port on all interfaces.
 * Each loop pass checks for a waiting client, accepts one, records its remote endpoint as the
 * server address, writes the hash as UTF-8 and closes the connection. The first client served
 * completes a task that WaitForAnyConnections awaits, letting other code wait until some peer has
 * connected.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Alvezo.LicenseService.Business.Options;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Alvezo.LicenseService.Business
{
    public class TcpSystemIDProvider : BackgroundService, ITcpSystemIDProvider
    {
        private readonly ILogger<TcpSystemIDProvider>                       _logger;
        private readonly IOptions<TcpSystemIDProviderOptions>               _options;
        private readonly INorvevoServerIpProvider                            _norvevoServerIpProvider;
        private readonly IInstallationIdProvider                            _installationIdProvider;
        private readonly TcpListener                                        _listener;
        private readonly TaskCompletionSource<bool>                         _anyClientsConnected;

        public TcpSystemIDProvider(ILogger<TcpSystemIDProvider> logger,
                                   IOptions<TcpSystemIDProviderOptions> options,
                                   INorvevoServerIpProvider norvevoServerIpProvider,
                                   IInstallationIdProvider installationIdProvider)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _options = options ?? throw new ArgumentNullException(nameof(options));
            _norvevoServerIpProvider = norvevoServerIpProvider ?? throw new ArgumentNullException(nameof(norvevoServerIpProvider));
            _installationIdProvider = installationIdProvider ?? throw new ArgumentNullException(nameof(installationIdProvider));

            // Created here but only started in ExecuteAsync, so no connections are accepted before
            // the host runs the service.
            _listener = new TcpListener(IPAddress.Any, options.Value.Port);
            _anyClientsConnected = new TaskCompletionSource<bool>();
        }

        public async Task WaitForAnyConnections(CancellationToken cancellationToken)
        {
            _logger.LogInformation("Waiting for any tcp connections");
            // Cancellation ends only this wait; the shared task stays pending until a client is
            // served.
            await _anyClientsConnected.Task.WaitAsync(cancellationToken);
        }

        public override Task StartAsync(CancellationToken cancellationToken)
        {
            _logger.LogInformation("Starting system ID service");
            return base.StartAsync(cancellationToken);
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            _listener.Start();
            _logger.LogInformation($"Start listening on {_options.Value.Port}");
            // Yields so the host's start call can return instead of waiting on this loop, which
            // otherwise runs synchronously until its first real await.
            await Task.Yield();

            while (!stoppingToken.IsCancellationRequested)
            {
                await HandleTcpClient(stoppingToken);
                // Thread.Sleep blocks a pool thread and ignores the token, so stopping may take up
                // to a second longer, and at most one client is served per second.
                Thread.Sleep(TimeSpan.FromSeconds(1));
            }

            _listener.Stop();
        }

        public override Task StopAsync(CancellationToken cancellationToken)
        {
            _logger.LogInformation("Stopping system ID service");
            return base.StopAsync(cancellationToken);
        }

        private async Task HandleTcpClient(CancellationToken stoppingToken)
        {
            try
            {
                // Pending lets the loop skip AcceptTcpClient, which would block until a client
                // arrives.
                if (!_listener.Pending())
                {
                    return;
                }

                var data = Encoding.UTF8.GetBytes(_installationIdProvider.GetEncodedInstallationIdHashStr());
                var client = _listener.AcceptTcpClient();
                _logger.LogInformation($"A new client connected: {client.Client.RemoteEndPoint}");

                _norvevoServerIpProvider.SetIp(client.Client.RemoteEndPoint.ToString());

                var stream = client.GetStream();
                _logger.LogInformation($"Send system ID to {client.Client.RemoteEndPoint}");
                await stream.WriteAsync(data, 0, data.Length, stoppingToken);
                await stream.FlushAsync(stoppingToken);

                _logger.LogInformation($"Close connection from {client.Client.RemoteEndPoint}");
                client.Client.Disconnect(reuseSocket: false);
                stream.Close();
                client.Close();
                // Only the first successful call completes the task; later calls do nothing.
                _anyClientsConnected.TrySetResult(true);
            }
            catch (Exception ex)
            {
                // Any failure is logged and the loop carries on with the next pass; the waiting
                // task is left as it was.
                _logger.LogError(ex, ex.Message);
            }
        }
    }
}
