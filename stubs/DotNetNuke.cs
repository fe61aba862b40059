// Stands in for DotNetNuke, the portal that hosts this module.
namespace DotNetNuke.Entities.Modules
{
    /// <summary>
    /// Empty here, unlike DotNetNuke's, which supplies members such as ModuleId.
    /// </summary>
    public class PortalModuleBase : System.Web.UI.UserControl
    {
    }
}
namespace DotNetNuke.Services.Exceptions
{
}
