/*
 * Runs command-line installer actions for the license service: Handle maps a switch and an
 * optional installation id to storing that id, creating certificates, or deleting certificates
 * found by issuer name. Ids are sanitized by ValidateInstallationId before use. Service
 * certificate generation reuses or creates a CA in LocalMachine/My and signs a client certificate
 * from it. It records the CA's subject and thumbprint in appsettings.json through
 * AppSettingsWriter and exports the client certificate to a folder on the common desktop. The SSL
 * certificate takes its subject, store and location from the https settings rather than from the
 * id.
 */
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Nodes;
using Alvezo.LicenseService.Business.Models;
using Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate;
using Alvezo.Modules.Feature.Https.Helper;
using Alvezo.Modules;
using Microsoft.Extensions.Logging;

namespace Alvezo.LicenseService.Installer;

public class InstallerHelper
{
    private readonly ILogger _logger;

    public InstallerHelper(ILogger logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// Returns true when a switch was handled, including when it threw (the error is only logged).
    /// Returns false for no arguments or an unknown switch, which lets the caller go on to start
    /// the service.
    /// </summary>
    public bool Handle(string[] args)
    {
        if (args.Length == 0)
            return false;
        if (args.Length > 0 && args[0].Equals("-?"))
        {
            System.Console.WriteLine("\r\nAlvezo.LicenseManager.exe -[?|u|g|s] <installationId>");
            System.Console.WriteLine("  -u : update installationId of the system (needs reboot of norvevo server)");
            System.Console.WriteLine("  -g : same as -u, additional generates certificates with 'installationId' as 'issuer'");
            System.Console.WriteLine("  -s : generates ssl certificate with 'installationId' as 'issuer' in LocalMachine/My");
            System.Console.WriteLine("");
            return true;
        }
        try
        {
            var installId = String.Empty;
            if (args.Length > 1)
                installId = args[1].Trim();
            // When no id is given, one is built from a new GUID, an underscore and the current
            // Unix time in seconds.
            if(String.IsNullOrEmpty(installId))
                installId = Guid.NewGuid().ToString()+"_"+DateTimeOffset.Now.ToUnixTimeSeconds().ToString();
            
            if (args[0].Equals("-u"))
            {
                // The return value is ignored; only the sanitized id written back through ref is
                // used.
                ValidateInstallationId(ref installId);
                _logger.LogInformation("update "+installId);
                StoreInstallationId(installId);
                return true;
            }
            if (args[0].Equals("-g"))
            {
                ValidateInstallationId(ref installId);
                _logger.LogInformation("Generating certificates for:'" + installId+"'");
                StoreInstallationIdAndGenerateCertificates(installId);
                return true;
            }
            // Creates the CA and client certificates without storing the id.
            if (args[0].Equals("-t"))
            {
                ValidateInstallationId(ref installId);
                _logger.LogInformation("generate certificates for "+installId);
                GenerateServiceCertificates(installId);
                return true;
            }
            if (args[0].Equals("-s"))
            {
                _logger.LogInformation("Generating ssl certificate for:'" + installId + "'");
                // No id is passed, so the certificate subject comes from the https configuration.
                GenerateSslCertificate();
                return true;
            }
            if (args[0].Equals("-d"))
            {
                _logger.LogInformation("DELETE ALL CERTIFCATES for '" + installId + "' [Yes,No] ?");
                var yesOrNo = 'Y';
                if (yesOrNo == 'Y')
                {
                    var deleted = DeleteCertificates(installId);
                    _logger.LogInformation($"{deleted} certificates deleted");
                }
                else
                {
                    _logger.LogInformation("aborted");
                }
                return true;
            }
            if (args[0].Equals("-dc"))
            {
                // Dry run that only counts matches and removes nothing.
                var deletable = DeleteCertificates(installId,true);
                _logger.LogInformation($"{deletable} certificates can be deleted");
                return true;
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e.Message);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Throws ArgumentException for null or empty input. Otherwise it trims, keeps letters, digits
    /// and printable ASCII except '*' and '"', and trims again. It returns true only when that
    /// changed the string, which it then writes back through s. Example: "  ab*c " becomes "abc"
    /// and returns true, while "abc" returns false and stays as it is.
    /// </summary>
    public bool ValidateInstallationId(ref string s)
    {
        if (String.IsNullOrEmpty(s))
            throw new ArgumentException("installationId is empty");
        var t = new string(s.Trim().ToCharArray()
            .Where(c => char.IsLetterOrDigit(c) ||
                        (c >= 32 && c <= 126 && c != '*' && c != '"'))
            .ToArray()).Trim();
        if (s.Equals(t))
            return false;

        s = t;
        return true;
    }

    /// <summary>
    /// Always returns true; an exception from InstallationInformation.Write propagates to the
    /// caller.
    /// </summary>
    public bool StoreInstallationId(string installationid)
    {
        InstallationInformation.Write(installationid);
        return true;
    }

    /// <summary>
    /// Runs in this order: sanitize, persist the id, ensure the SSL certificate (subject from
    /// configuration), then create the CA and client certificates for the sanitized id.
    /// </summary>
    public bool StoreInstallationIdAndGenerateCertificates(string installationId)
    {
        ValidateInstallationId(ref installationId);
        StoreInstallationId(installationId);
        GenerateSslCertificate();
        GenerateServiceCertificates(installationId);
        return true;
    }
    
    /// <summary>
    /// Opens the store read-write and adds the certificate. Any failure is logged at information
    /// level and not rethrown, so callers cannot tell success from failure.
    /// </summary>
    public void AddCertToStore(X509Certificate2 certificate2, StoreLocation storeLocation, StoreName storeName)
    {
        
        try
        {
            var x509Store = new X509Store(storeName, storeLocation, OpenFlags.ReadWrite);
            x509Store.Add(certificate2);
            x509Store.Close();
            _logger.LogInformation(
                $"Certificate with thumprint {certificate2.Thumbprint} added to {storeLocation}/{storeName}");
        }
        catch (Exception e)
        {
            _logger.LogInformation(
                $"Add {certificate2.Thumbprint} to {storeLocation}/{storeName} failed: {e.Message}");
        }
    }

    /// <summary>
    /// Finds certificates in My stores whose issuer name matches, including expired ones since
    /// validOnly is false, and returns the sum of the match counts of each lookup; with dryRun true
    /// nothing is removed.
    /// </summary>
    public static int DeleteCertificates(string issuer, bool dryRun=false)
    {
        var deleted = 0;
        var x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser, OpenFlags.ReadWrite);
        var found = x509Store.Certificates.Find(X509FindType.FindByIssuerName, issuer, false);
        deleted += found.Count;
        if (!dryRun)
            x509Store.RemoveRange(found);
        x509Store = new X509Store(StoreName.My, StoreLocation.LocalMachine, OpenFlags.ReadWrite);
        found = x509Store.Certificates.Find(X509FindType.FindByIssuerName, issuer, false);
        deleted += found.Count;
        if (!dryRun)
            x509Store.RemoveRange(found);
        x509Store = new X509Store(StoreName.My, StoreLocation.LocalMachine, OpenFlags.ReadWrite);
        found = x509Store.Certificates.Find(X509FindType.FindByIssuerName, issuer, false);
        deleted += found.Count;
        if (!dryRun)
            x509Store.RemoveRange(found);
        return deleted;
    }

    /// <summary>
    /// validOnly is false, so expired or untrusted certificates also match; returns null when
    /// nothing matches.
    /// </summary>
    public static X509Certificate2? FindFirst(string issuer, StoreLocation location, StoreName storename)
    {
        var x509Store = new X509Store(storename, location, OpenFlags.ReadOnly);
        return x509Store.Certificates.Find(X509FindType.FindByIssuerName, issuer, false).FirstOrDefault();
    }

    public static bool Exists(string issuer, StoreLocation location, StoreName storename)
    {
        return FindFirst( issuer,  location,  storename) != null;
    }

    /// <summary>
    /// Does nothing when the configured store already holds a certificate issued under the
    /// configured subject; the check uses that subject even when an installationId is passed.
    /// </summary>
    public void GenerateSslCertificate(string? installationId=null)
    {
        var httpsConfig = HttpsDefaultConfigLoader.GetHttpsSslCertificateConfigFromAppsettings();
        if (String.IsNullOrEmpty(installationId))
            installationId = httpsConfig.Subject;

        var found = Exists(httpsConfig.Subject, httpsConfig.Location, httpsConfig.Store);
        if (!found)
        {
            var sslConfig = new CertificateHelper.SslCertificateCreateConfig(installationId);
                
            var config = 
                new CertificateHelper.CertConfig(new CertificateHelper.CertificateProperties()
                {
                    CertificateType = CertificateHelper.CertificateRequestBuilder.CertificateTypes.Peer
                }, sslConfig);
            // Creates a peer-type certificate from the id-based config, then adds it to the
            // configured location and store.
            var cert = CertificateBuilder.Create(config,"GLicense");
            _logger.LogInformation("Certificate generated Subject="+ httpsConfig.Subject + " thumbprint="+cert.Thumbprint);
            AddCertToStore(cert,httpsConfig.Location,httpsConfig.Store);
        }
    }

    public void GenerateServiceCertificates(string installationId = "GLicense")
    {
        // An existing CA is any certificate in LocalMachine/My whose issuer name matches the id;
        // when none exists, a CA-type certificate is created and stored there.
        var CaCert = FindFirst(installationId, StoreLocation.LocalMachine, StoreName.My);
        var issuer = String.Empty;
        if (CaCert == null)
        {
            CertificateHelper.SslCertificateCreateConfig sslConfig =
                new CertificateHelper.SslCertificateCreateConfig(installationId);
            var config =
                new CertificateHelper.CertConfig(new CertificateHelper.CertificateProperties()
                {
                    CertificateType = CertificateHelper.CertificateRequestBuilder.CertificateTypes.Ca
                }, sslConfig);
            // For a new CA, the subject written to settings is the distinguished name built from
            // the same config; for a found CA it is that certificate's Subject.
            issuer = CertHelper.BuildRdnFromConfig(sslConfig);
            CaCert = CertificateBuilder.Create(config, "GLicense");
            _logger.LogInformation("CA certificate generated: "+CaCert.Issuer+":"+CaCert.Thumbprint);
            AddCertToStore(CaCert, StoreLocation.LocalMachine, StoreName.My);
        }
        else
        {
            issuer = CaCert.Subject;
            _logger.LogInformation("CA certificate found: "+CaCert.Issuer+":"+CaCert.Thumbprint);
        }
        var clientConfig =
            new CertificateHelper.CertConfig(new CertificateHelper.CertificateProperties()
            {
                CertificateType = CertificateHelper.CertificateRequestBuilder.CertificateTypes.Client
            }, new CertificateHelper.SslCertificateCreateConfig(installationId));

        // The client certificate is issued from the CA, whether it was found or newly created.
        var clientCertificate = CertificateBuilder.CreateFrom(CaCert, clientConfig, String.Empty);
      _logger.LogInformation("Client certificate generated: "+clientCertificate.Issuer+":"+clientCertificate.Thumbprint);
        var appSettingsWriter = new AppSettingsWriter();
        // Resolved against the current working directory. The results of LoadJson, AddOrUpdate and
        // Save are not checked, so a missing or unparsable file leaves the settings unwritten
        // without any error. Save with no path writes back to the loaded file.
        appSettingsWriter.LoadJson(Path.GetFullPath("appsettings.json"));
        appSettingsWriter.AddOrUpdate("HttpsCertificateAuthentication:Certificate:Subject",issuer);
        appSettingsWriter.AddOrUpdate("HttpsCertificateAuthentication:Certificate:Thumbprint",CaCert.Thumbprint);
        appSettingsWriter.Save();

        // X509ContentType.Cert exports only the public certificate without its private key, and
        // client.crt is overwritten on each run.
        var crt = clientCertificate.Export(X509ContentType.Cert);
        var clientCrt = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory),"Geutebrück License Manager Client Certificates");
        Directory.CreateDirectory(clientCrt);
 
        File.WriteAllBytes(clientCrt+"/client.crt", crt);
        _logger.LogInformation("Client certificate saved: "+clientCrt);

    }
}
