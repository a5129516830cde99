namespace Ralronix.Domain.Interface
{
    /// <summary>
    /// An item with an integer identity and a name.
    /// </summary>
    public interface IItem
    {
        int ID { get; set; }

        string Name { get; set; }
    }
}
