/*
 * Gives each product value its own record type, so one cannot stand for another.
 */
namespace Alvezo.Shared.Modules.Attributes;

public record ProductName(string Value);

public record ProductVersion(string Value);

public record DefaultApiVersion(string Value);

public record AppDescription(string Value);
