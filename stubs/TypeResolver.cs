// Stand-in for Mef.Extended.Tools' ITypeResolver and TypeResolver, which NuGet does not serve.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Mef.Extended.Tools.Interfaces
{
    public interface ITypeResolver
    {
        IEnumerable<Type> GetTypes();
    }
}

namespace Mef.Extended.Tools.Generics
{
    // The types of the assemblies in the program's folder whose paths pass the filter.
    public class TypeResolver : Interfaces.ITypeResolver
    {
        private readonly Func<string, bool> filter;

        public TypeResolver(Func<string, bool> filter)
        {
            this.filter = filter;
        }

        public IEnumerable<Type> GetTypes()
        {
            return Directory.GetFiles(AppContext.BaseDirectory, "*.dll").Where(this.filter)
                .SelectMany(x => Assembly.LoadFrom(x).GetTypes());
        }
    }
}
