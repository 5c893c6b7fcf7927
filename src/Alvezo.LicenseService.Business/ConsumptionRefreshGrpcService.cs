/*
 * Answers consumers' refresh calls by passing each session id to the shared session manager. It
 * also tells clients how often to refresh, a value derived from the configured check interval.
 */
using System;
using System.Threading.Tasks;
using Alvezo.Licensing.Sdk.Grpc;
using Alvezo.LicenseService.Business.Options;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Microsoft.Extensions.Options;

namespace Alvezo.LicenseService.Business
{
    /// <summary>
    /// The gRPC service through which consumers keep their sessions: each session id is the 16 bytes of its Guid.
    /// </summary>
    public class ConsumptionRefreshGrpcService : ConsumptionRefreshService.ConsumptionRefreshServiceBase
    {
        private readonly IConsumerSessionManager                     _consumerSessionManager;
        private readonly IOptions<ConsumerSessionServerOptions>      _options;

        public ConsumptionRefreshGrpcService(IConsumerSessionManager consumerSessionManager, IOptions<ConsumerSessionServerOptions> options)
        {
            _consumerSessionManager = consumerSessionManager ?? throw new ArgumentNullException(nameof(consumerSessionManager));
            _options = options ?? throw new ArgumentNullException(nameof(options));
        }

        public override Task<RefreshReply> Refresh(RefreshRequest request, ServerCallContext context)
        {
            var reply = new RefreshReply();
            // One result is added per id, in request order, so duplicate ids each get their own
            // result.
            foreach (var sessionId in request.SessionIds)
            {
                // An id that is not exactly 16 bytes is reported NotFound without asking the
                // manager; otherwise the Guid is built from the bytes in the layout
                // Guid.ToByteArray writes.
                var refreshed = sessionId.Length == 16 && _consumerSessionManager.TryRefresh(new Guid(sessionId.Span));
                reply.Results.Add(new RefreshLicenseResult
                {
                    SessionId = sessionId,
                    Code = refreshed ? RefreshLicenseResult.Types.ResultCode.Success : RefreshLicenseResult.Types.ResultCode.NotFound
                });
            }

            return Task.FromResult(reply);
        }

        /// <summary>A client that refreshes at half the check interval keeps its sessions.</summary>
        public override Task<RefreshParamsReply> GetRefreshParams(RefreshParamsRequest request, ServerCallContext context)
        {
            // With the default one-minute check interval, the reply is 30 seconds.
            return Task.FromResult(new RefreshParamsReply { RefreshInterval = Duration.FromTimeSpan(_options.Value.CheckInterval / 2) });
        }
    }
}
