/*
 * Holds XML scope documents used as query templates.
 */
namespace Alvezo.LicenseService.Data;
public class SntlXmlRequestConstants
{
    /// <summary>
    /// Uses a literal {REPLACE} token, not a format index, so callers must substitute it by text
    /// replacement; String.Format would reject the braces.
    /// </summary>
    public const string LockSelector =
        @"<?xml version=""1.0"" encoding=""UTF-8""?><sentinelScope><lockSelector>{REPLACE}</lockSelector></sentinelScope>";

    public const string LockCustomEx =
        @"<?xml version=""1.0"" encoding=""UTF-8""?>
            <sentinelScope>
                <lockSelector>0x400</lockSelector>
            </sentinelScope>
        ";

    /// <summary>
    /// {0} takes the feature index.
    /// </summary>
    public const string ScopeFeatureInfo_F =
   @"<?xml version=""1.0"" encoding=""UTF-8""?>
            <sentinelScope>
            <feature index=""{0}"">
            <name></name>
            <version></version>
            </feature>
            </sentinelScope>
        ";

    /// <summary>
    /// {0} and {1} take the feature and license indexes when passed to String.Format.
    /// </summary>
    public const string ScopeFeatureLicenseInfo_F =
        @"<?xml version=""1.0"" encoding=""UTF-8""?>
            <sentinelScope>
                <feature index=""{0}"">
                    <name></name>
                    <version></version>
                </feature>
                <license index=""{1}"">
                    <hash></hash>
                </license>
            </sentinelScope>
        ";
}
