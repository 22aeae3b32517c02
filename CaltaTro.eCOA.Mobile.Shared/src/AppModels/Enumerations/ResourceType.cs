namespace CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations
{
    /// <summary>
    /// The kind of text a caller asks for; a resource of any kind is found by its key alone.
    /// </summary>
    public enum ResourceType
    {
        Error
    }
}
