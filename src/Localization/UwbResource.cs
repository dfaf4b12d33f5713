/*
 * Empty type in the localization namespace, holding no members or strings.
 */
namespace Zalvotia.Ics.Uwb.Localization;

public class UwbResource
{
}
