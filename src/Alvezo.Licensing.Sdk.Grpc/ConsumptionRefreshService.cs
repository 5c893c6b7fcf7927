/*
 * Serves a protobuf gRPC service with two unary methods on a server. Marshallers turn each request
 * and reply message into bytes and back. Each Method object pairs two of those marshallers with
 * the service and method names. BindService then attaches an implementation's handlers to those
 * Method objects. A server subclasses ConsumptionRefreshServiceBase, overrides Refresh and
 * GetRefreshParams, and passes the instance to either BindService overload. The static fields are
 * initialized in textual order, so the service name and marshallers already exist when the Method
 * fields that reference them are built.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Alvezo.Licensing.Sdk.Grpc {
  public static partial class ConsumptionRefreshService
  {
    /// <summary>
    /// Combined with each method name, this forms the call path that clients must match exactly, so
    /// changing it breaks existing clients.
    /// </summary>
    static readonly string __ServiceName = "Alvezo.Licensing.Sdk.Grpc.ConsumptionRefreshService";

    /// <summary>
    /// Each marshaller serializes with ToByteArray and deserializes with the message type's parser.
    /// A malformed payload makes ParseFrom throw, which fails that call rather than reaching a
    /// handler.
    /// </summary>
    static readonly grpc::Marshaller<global::Alvezo.Licensing.Sdk.Grpc.RefreshRequest> __Marshaller_Alvezo_Licensing_Sdk_Grpc_RefreshRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Alvezo.Licensing.Sdk.Grpc.RefreshRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Alvezo.Licensing.Sdk.Grpc.RefreshReply> __Marshaller_Alvezo_Licensing_Sdk_Grpc_RefreshReply = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Alvezo.Licensing.Sdk.Grpc.RefreshReply.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsRequest> __Marshaller_Alvezo_Licensing_Sdk_Grpc_RefreshParamsRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsReply> __Marshaller_Alvezo_Licensing_Sdk_Grpc_RefreshParamsReply = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsReply.Parser.ParseFrom);

    /// <summary>
    /// Unary means exactly one request and one reply per call. The name "Refresh" under
    /// __ServiceName is what identifies this call on the wire.
    /// </summary>
    static readonly grpc::Method<global::Alvezo.Licensing.Sdk.Grpc.RefreshRequest, global::Alvezo.Licensing.Sdk.Grpc.RefreshReply> __Method_Refresh = new grpc::Method<global::Alvezo.Licensing.Sdk.Grpc.RefreshRequest, global::Alvezo.Licensing.Sdk.Grpc.RefreshReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Refresh",
        __Marshaller_Alvezo_Licensing_Sdk_Grpc_RefreshRequest,
        __Marshaller_Alvezo_Licensing_Sdk_Grpc_RefreshReply);

    /// <summary>
    /// Built the same way as __Method_Refresh, but for the GetRefreshParams call with its own
    /// request and reply marshallers.
    /// </summary>
    static readonly grpc::Method<global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsRequest, global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsReply> __Method_GetRefreshParams = new grpc::Method<global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsRequest, global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetRefreshParams",
        __Marshaller_Alvezo_Licensing_Sdk_Grpc_RefreshParamsRequest,
        __Marshaller_Alvezo_Licensing_Sdk_Grpc_RefreshParamsReply);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 1 picks the second service in the file descriptor, so this result depends on the
      // order in which services appear there.
      get { return global::Alvezo.Licensing.Sdk.Grpc.LicensingConsumptionServiceReflection.Descriptor.Services[1]; }
    }

    /// <summary>Base class for server-side implementations of ConsumptionRefreshService</summary>
    [grpc::BindServiceMethod(typeof(ConsumptionRefreshService), "BindService")]
    public abstract partial class ConsumptionRefreshServiceBase
    {
      /// <summary>
      /// Overriding is optional. A call to a method left as is reaches the client as
      /// StatusCode.Unimplemented with an empty detail string.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Alvezo.Licensing.Sdk.Grpc.RefreshReply> Refresh(global::Alvezo.Licensing.Sdk.Grpc.RefreshRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same default as Refresh: without an override, every GetRefreshParams call fails with
      /// Unimplemented.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsReply> GetRefreshParams(global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ConsumptionRefreshServiceBase serviceImpl)
    {
      // serviceImpl must not be null here, because its method groups are bound as delegates at
      // once. That differs from the binder overload below, which accepts null.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Refresh, serviceImpl.Refresh)
          .AddMethod(__Method_GetRefreshParams, serviceImpl.GetRefreshParams).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ConsumptionRefreshServiceBase serviceImpl)
    {
      // A null serviceImpl still registers the method but with a null handler, so a binder can
      // collect method metadata without an implementation.
      serviceBinder.AddMethod(__Method_Refresh, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Alvezo.Licensing.Sdk.Grpc.RefreshRequest, global::Alvezo.Licensing.Sdk.Grpc.RefreshReply>(serviceImpl.Refresh));
      serviceBinder.AddMethod(__Method_GetRefreshParams, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsRequest, global::Alvezo.Licensing.Sdk.Grpc.RefreshParamsReply>(serviceImpl.GetRefreshParams));
    }

  }
}
#endregion
