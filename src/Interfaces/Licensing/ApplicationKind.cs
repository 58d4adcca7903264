/*
 * Three application kinds for AuthenticateAttribute, with underlying values 0 to 2.
 */
namespace GarteRex.Interfaces.Licensing
{
    public enum ApplicationKind
    {
        DeployablePackageHistoryTool,
        DeployableVersionHistoryTool,
        CVEHistory
    }
}
