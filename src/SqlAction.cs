/*
 * Values kept in an adapter configuration's Action property.
 */
namespace FluidFramework.Data
{
    public enum SqlAction
    {
        NoAction,
        Fill,
        Save
    }
}
