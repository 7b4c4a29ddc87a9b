// Stand-in for SYC.Flow.Kernel.DesignAttribute, from the flow engine that the host program loads;
// no registry here serves it. Only the constructors the library calls.
namespace SYC.Flow.Kernel;

/// <summary>
/// 设计器显示名称与描述
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class DesignAttribute : Attribute
{
    public DesignAttribute(string name, string description = null)
    {
        Name = name;
        Description = description;
    }

    public string Name { get; }

    public string Description { get; }
}
