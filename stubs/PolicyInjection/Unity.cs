// Stand-in for Unity (Microsoft.Practices.Unity): the container type that HandlerAttribute.CreateHandler is given.
namespace Microsoft.Practices.Unity
{
    /// <summary>The container handed to HandlerAttribute.CreateHandler; the project's attributes ignore it.</summary>
    public interface IUnityContainer
    {
    }
}
