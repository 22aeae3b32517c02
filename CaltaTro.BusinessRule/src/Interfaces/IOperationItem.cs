namespace CaltaTro.BusinessRule.Interfaces
{
    /// <summary>
    /// Marks a rule item that an operation can carry; the rule service casts it back to its rule type.
    /// </summary>
    public interface IOperationItem
    {
    }
}
