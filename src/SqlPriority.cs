/*
 * Values kept in an adapter configuration's Priority property.
 */
namespace FluidFramework.Data
{
    public enum SqlPriority
    {
        Normal,
        High
    }
}
