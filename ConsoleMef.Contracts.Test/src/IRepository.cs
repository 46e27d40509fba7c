using System.ComponentModel.Composition;

namespace ConsoleMef.Contracts.Test
{
    // Explicitly by using InheritedExport to all subclasses
    [InheritedExport]
    public interface IRepository<T> where T : class
    {
        /// <summary>
        /// Every implementer is exported under this contract through InheritedExport, with no
        /// attribute of its own.
        /// </summary>
        string GetName(T obj);
    }
}
