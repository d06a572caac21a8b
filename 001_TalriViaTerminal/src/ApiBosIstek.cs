namespace TalriVia.Terminal
{
    /// <summary>
    /// Empty request body, for service calls that take no parameters (serialized as {}).
    /// </summary>
    public class ApiBosIstek
    {
    }
}
