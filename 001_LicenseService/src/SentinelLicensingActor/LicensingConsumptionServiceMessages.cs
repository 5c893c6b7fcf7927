#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Alvezo.Licensing.Sdk.Grpc {

  public static class LicensingConsumptionServiceMessagesReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static LicensingConsumptionServiceMessagesReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilMaWNlbnNpbmdDb25zdW1wdGlvblNlcnZpY2VNZXNzYWdlcy5wcm90bxIe",
            "R2V1dGVicnVlY2suTGljZW5zaW5nLlNkay5HcnBjGh5nb29nbGUvcHJvdG9i",
            "dWYvZHVyYXRpb24ucHJvdG8iRQoVQ29uc3VtZUxpY2Vuc2VSZXF1ZXN0EgwK",
            "BE5hbWUYASABKAkSDwoHVmVyc2lvbhgCIAEoCRINCgVDb3VudBgDIAEoCSIr",
            "ChZDb25zdW1lTGljZW5zZVJlc3BvbnNlEhEKCVNlc3Npb25JZBgBIAEoDCIq",
            "ChVSZWZyZXNoTGljZW5zZVJlcXVlc3QSEQoJU2Vzc2lvbklkGAEgASgMIigK",
            "FlJlZnJlc2hMaWNlbnNlUmVzcG9uc2USDgoGUmVzdWx0GAEgASgIIicKEkZy",
            "ZWVMaWNlbnNlUmVxdWVzdBIRCglTZXNzaW9uSWQYASABKAwiFQoTRnJlZUxp",
            "Y2Vuc2VSZXNwb25zZSKrAQoOUmVmcmVzaFJlcXVlc3QSEgoKU2Vzc2lvbklk",
            "cxgBIAMoDBIRCglTZXJ2aWNlSWQYAiABKAkSHAoUU2VydmljZURpc2NyaW1p",
            "bmF0b3IYAyABKAkSVAoVQ29uc3VtZUxpY2Vuc2VSZXF1ZXN0GAQgASgLMjUu",
            "R2V1dGVicnVlY2suTGljZW5zaW5nLlNkay5HcnBjLkNvbnN1bWVMaWNlbnNl",
            "UmVxdWVzdCJVCgxSZWZyZXNoUmVwbHkSRQoHUmVzdWx0cxgBIAMoCzI0Lkdl",
            "dXRlYnJ1ZWNrLkxpY2Vuc2luZy5TZGsuR3JwYy5SZWZyZXNoTGljZW5zZVJl",
            "c3VsdCKhAQoUUmVmcmVzaExpY2Vuc2VSZXN1bHQSEQoJU2Vzc2lvbklkGAEg",
            "ASgMEk0KBENvZGUYAiABKA4yPy5HZXV0ZWJydWVjay5MaWNlbnNpbmcuU2Rr",
            "LkdycGMuUmVmcmVzaExpY2Vuc2VSZXN1bHQuUmVzdWx0Q29kZSInCgpSZXN1",
            "bHRDb2RlEgsKB1N1Y2Nlc3MQABIMCghOb3RGb3VuZBABIkoKFFJlZnJlc2hQ",
            "YXJhbXNSZXF1ZXN0EjIKD1JlZnJlc2hJbnRlcnZhbBgBIAEoCzIZLmdvb2ds",
            "ZS5wcm90b2J1Zi5EdXJhdGlvbiJIChJSZWZyZXNoUGFyYW1zUmVwbHkSMgoP",
            "UmVmcmVzaEludGVydmFsGAEgASgLMhkuZ29vZ2xlLnByb3RvYnVmLkR1cmF0",
            "aW9uYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.DurationReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(ConsumeLicenseRequest), ConsumeLicenseRequest.Parser, new[]{ "Name", "Version", "Count" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ConsumeLicenseResponse), ConsumeLicenseResponse.Parser, new[]{ "SessionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RefreshLicenseRequest), RefreshLicenseRequest.Parser, new[]{ "SessionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RefreshLicenseResponse), RefreshLicenseResponse.Parser, new[]{ "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(FreeLicenseRequest), FreeLicenseRequest.Parser, new[]{ "SessionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(FreeLicenseResponse), FreeLicenseResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RefreshRequest), RefreshRequest.Parser, new[]{ "SessionIds", "ServiceId", "ServiceDiscriminator", "ConsumeLicenseRequest" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RefreshReply), RefreshReply.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RefreshLicenseResult), RefreshLicenseResult.Parser, new[]{ "SessionId", "Code" }, null, new[]{ typeof(RefreshLicenseResult.Types.ResultCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RefreshParamsRequest), RefreshParamsRequest.Parser, new[]{ "RefreshInterval" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RefreshParamsReply), RefreshParamsReply.Parser, new[]{ "RefreshInterval" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
