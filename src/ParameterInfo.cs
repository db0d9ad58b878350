namespace FluidFramework.Data
{
    /// <summary>
    /// A named value for an adapter's commands.
    /// </summary>
    public class ParameterInfo
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
