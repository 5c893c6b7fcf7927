/*
 * Checks two parts of the licence service's Sentinel handling without a licence server. The first
 * test deserializes literal XML answers with XMLSerializationHelper.FromXml into the Norvevo
 * response types and maps some of them through the module's IMapper into FeatureInfo and
 * NorvevoLicenseInfo. The others call the error pipeline behaviours directly with an
 * UnhandledExceptionRequest. Their next delegate either throws or forwards to
 * UnhandledExceptionRequestHandler, which shows whether a behaviour answers an exception itself or
 * passes it on.
 */
using System.Net;
using Alvezo.LicenseService.Business.Core.Models;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Common;
using Alvezo.LicenseService.ErrorHandling.Models;
using Alvezo.LicenseService.ErrorHandling.Pipelines;
using Alvezo.Shared.Modules.Feature.Validation;
using AutoMapper;
using com.sntl.licensing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Alvezo.LicenseService.Tests;

/// <summary>
/// The Sentinel XML types reading the licence server's answers, and the pipeline behaviours turning its refusals into error models.
/// </summary>
public class SentinelAnswerTests
{
    [Fact]
    public void XmlTypesReadTheLicenceServersAnswers()
    {
        // The mapper comes from the module's services, so the test checks the maps that are
        // actually configured.
        var mapper = LicenseManagerProcess.ModuleServices().GetRequiredService<IMapper>();

        var feature = XMLSerializationHelper.FromXml<Norvevo.FeatureInfoResponseV1_1.sentinelInfo>(
            "<sentinelInfo><feature><featureName>F</featureName><featureVersion>1.0</featureVersion><numLicenses>5</numLicenses><vendorInfo>smart</vendorInfo></feature></sentinelInfo>");
        // The element text 5 for numLicenses has to arrive as the long 5L.
        var featureInfo = mapper.Map<FeatureInfo>(feature.feature);
        Assert.Equal(("F", 5L, "smart"), (featureInfo.FeatureName, featureInfo.NumLicenses, featureInfo.VendorInfo));

        var license = XMLSerializationHelper.FromXml<Norvevo.LicenseInfoResponseV1_1.sentinelInfo>(
            "<sentinelInfo><feature><featureName>F</featureName><licenseHash>ABC</licenseHash><licenseState>2</licenseState></feature></sentinelInfo>");
        var licenseInfo = mapper.Map<NorvevoLicenseInfo>(license.feature);
        Assert.Equal(("F", "ABC", 2), (licenseInfo.FeatureName, licenseInfo.LicenseHash, licenseInfo.LicenseState));

        // serverLockingInfo holds a collection of node elements; a single node must still come out
        // as a one-item collection.
        var decoded = XMLSerializationHelper.FromXml<Norvevo.LicgenParseResponse.license>(
            "<license><feature><featureName>F</featureName><vendorInfo>smart</vendorInfo><serverLockingInfo><node><lockingCrit>0x400</lockingCrit><lockInfo>L1</lockInfo></node></serverLockingInfo></feature></license>");
        Assert.Equal("smart", decoded.feature.vendorInfo);
        Assert.Equal("L1", decoded.feature.serverLockingInfo.node.Single().lockInfo);

        var session = XMLSerializationHelper.FromXml<Norvevo.SessionInfoResponseV1_1.sessionInfo>(
            "<sessionInfo><featureName>F</featureName><unitsConsumed>2</unitsConsumed></sessionInfo>");
        Assert.Equal(2, session.unitsConsumed);

        var status = XMLSerializationHelper.FromXml<Norvevo.LastStatusInfoResponse.sentinelInfo>(
            "<sentinelInfo><status><statusCode>7</statusCode><statusMessage>busy</statusMessage></status></sentinelInfo>");
        Assert.Equal((7, "busy"), (status.status.statusCode, status.status.statusMessage));
    }

    /// <summary>
    /// Each Sentinel status code maps to its own LicenseErrorCode, and all of them are answered
    /// with 500.
    /// </summary>
    [Theory]
    [InlineData(LicensingConstants.StatusCodes.COMMUNICATION_TIMED_OUT, LicenseErrorCode.LicenseRepositoryTimedOut)]
    [InlineData(LicensingConstants.StatusCodes.COMMUNICATION_UNEXPECTED_PACKET, LicenseErrorCode.LicenseRepositoryCommunicationError)]
    [InlineData(LicensingConstants.StatusCodes.LICENSE_REFUSED, LicenseErrorCode.LicenseInfrastructureError)]
    public async Task LicenceServerRefusalBecomesItsErrorModel(LicensingConstants.StatusCodes statusCode, LicenseErrorCode expected)
    {
        var request = new UnhandledExceptionRequest(new com.sntl.licensing.LicensingException(statusCode, "refused"));

        // The next delegate throws, so the test fails if the behaviour passes a LicensingException
        // on instead of answering it.
        var response = await new SntlLicensingExceptionPipelineBehavior().Handle(request, _ => throw new InvalidOperationException("passed on"), default);

        var model = Assert.IsType<LicensingErrorModel>(response.ErrorModel);
        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        // ErrorCode carries the numeric Sentinel status N, InternalErrorCode carries the mapped
        // code, and the message gets N appended: "refused" becomes "refused(N)".
        Assert.Equal((expected, (int)statusCode, $"refused({(int)statusCode})"), (model.InternalErrorCode, model.ErrorCode, model.ErrorMessage));
    }

    [Fact]
    public async Task OtherExceptionsArePassedOnToTheEndOfThePipeline()
    {
        // A ValidationException is not a licensing exception, so
        // LicensingExceptionPipelineBehavior has to call next.
        var request = new UnhandledExceptionRequest(new System.ComponentModel.DataAnnotations.ValidationException("invalid page"));
        var end = new UnhandledExceptionRequestHandler();

        // next forwards to the end handler, which turns a ValidationException into 400 with an
        // UnhandledExceptionErrorModel.
        var response = await new LicensingExceptionPipelineBehavior().Handle(request, _ => end.Handle(request, default), default);

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.IsType<UnhandledExceptionErrorModel>(response.ErrorModel);
    }
}
