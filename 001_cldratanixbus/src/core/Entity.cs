namespace cl.dratanix.core
{
    /// <summary>
    /// Base type of every entity that ContextResponser reads back from JSON.
    /// </summary>
    public abstract class Entity
    {
    }
}
