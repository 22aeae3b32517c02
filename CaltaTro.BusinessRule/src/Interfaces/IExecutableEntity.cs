namespace CaltaTro.BusinessRule.Interfaces
{
    /// <summary>
    /// Marks an entity that business rules are executed against.
    /// </summary>
    public interface IExecutableEntity
    {
    }
}
