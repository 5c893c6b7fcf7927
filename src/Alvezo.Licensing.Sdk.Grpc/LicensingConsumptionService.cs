/*
 * Builds the protobuf file descriptor that describes the consumption services. It does this once,
 * in the static constructor, by decoding an embedded base64 blob and linking the result to the
 * descriptor of the messages file it depends on. ConsumptionRefreshService.Descriptor reads its
 * service entry from this descriptor.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
using pbr = global::Google.Protobuf.Reflection;

namespace Alvezo.Licensing.Sdk.Grpc {
  /// <summary>Holder for reflection information generated from LicensingConsumptionService.proto</summary>
  public static partial class LicensingConsumptionServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for LicensingConsumptionService.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before the first access to
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static LicensingConsumptionServiceReflection() {
      // The pieces are joined before decoding. If any piece is altered, FromBase64String or
      // descriptor parsing throws, and every later use of this type then fails with a
      // TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFMaWNlbnNpbmdDb25zdW1wdGlvblNlcnZpY2UucHJvdG8SHkdldXRlYnJ1",
            "ZWNrLkxpY2Vuc2luZy5TZGsuR3JwYxopTGljZW5zaW5nQ29uc3VtcHRpb25T",
            "ZXJ2aWNlTWVzc2FnZXMucHJvdG8yjgMKEkNvbnN1bXB0aW9uU2VydmljZRJ/",
            "Cg5Db25zdW1lTGljZW5zZRI1LkdldXRlYnJ1ZWNrLkxpY2Vuc2luZy5TZGsu",
            "R3JwYy5Db25zdW1lTGljZW5zZVJlcXVlc3QaNi5HZXV0ZWJydWVjay5MaWNl",
            "bnNpbmcuU2RrLkdycGMuQ29uc3VtZUxpY2Vuc2VSZXNwb25zZRJ/Cg5SZWZy",
            "ZXNoTGljZW5zZRI1LkdldXRlYnJ1ZWNrLkxpY2Vuc2luZy5TZGsuR3JwYy5S",
            "ZWZyZXNoTGljZW5zZVJlcXVlc3QaNi5HZXV0ZWJydWVjay5MaWNlbnNpbmcu",
            "U2RrLkdycGMuUmVmcmVzaExpY2Vuc2VSZXNwb25zZRJ2CgtGcmVlTGljZW5z",
            "ZRIyLkdldXRlYnJ1ZWNrLkxpY2Vuc2luZy5TZGsuR3JwYy5GcmVlTGljZW5z",
            "ZVJlcXVlc3QaMy5HZXV0ZWJydWVjay5MaWNlbnNpbmcuU2RrLkdycGMuRnJl",
            "ZUxpY2Vuc2VSZXNwb25zZTKCAgoZQ29uc3VtcHRpb25SZWZyZXNoU2Vydmlj",
            "ZRJnCgdSZWZyZXNoEi4uR2V1dGVicnVlY2suTGljZW5zaW5nLlNkay5HcnBj",
            "LlJlZnJlc2hSZXF1ZXN0GiwuR2V1dGVicnVlY2suTGljZW5zaW5nLlNkay5H",
            "cnBjLlJlZnJlc2hSZXBseRJ8ChBHZXRSZWZyZXNoUGFyYW1zEjQuR2V1dGVi",
            "cnVlY2suTGljZW5zaW5nLlNkay5HcnBjLlJlZnJlc2hQYXJhbXNSZXF1ZXN0",
            "GjIuR2V1dGVicnVlY2suTGljZW5zaW5nLlNkay5HcnBjLlJlZnJlc2hQYXJh",
            "bXNSZXBseWIGcHJvdG8z"));
      // Reading the dependency's Descriptor here initializes that class first. The null arguments
      // attach no CLR message or enum types to this file's descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Alvezo.Licensing.Sdk.Grpc.LicensingConsumptionServiceMessagesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
