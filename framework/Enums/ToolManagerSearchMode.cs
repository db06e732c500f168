/*
 * The three search modes; each side bar search button stores one in the shared context.
 */
namespace IXVANOR.Cam.GenericCamUI.Enums
{
    public enum ToolManagerSearchMode
    {
        ByToolId,
        ByClassFilter,
        FromTooList
    }
}
