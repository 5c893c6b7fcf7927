/*
 * Bundles the product's name, version, default API version and description.
 */
using Alvezo.Shared.Modules.Attributes;

namespace Alvezo.Modules;

public record ProductVersionInfo(ProductName ProductName, ProductVersion ProductVersion, DefaultApiVersion DefaultApiVersion, AppDescription AppDescription);
