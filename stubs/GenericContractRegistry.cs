// Stand-in for Mef.Extended.Tools' GenericContractRegistry, which NuGet does not serve.
using System;
using System.Collections.Generic;
using System.Linq;
using Mef.Extended.Tools.Interfaces;

namespace Mef.Extended.Tools.Generics
{
    // The open generic classes that implement an open generic interface.
    public class GenericContractRegistry
    {
        public GenericContractRegistry(ITypeResolver typeResolver)
        {
            this.Types = typeResolver.GetTypes().Where(t => t.IsClass && t.IsGenericTypeDefinition
                && t.GetInterfaces().Any(i => i.IsGenericType && i.ContainsGenericParameters)).ToList();
        }

        public IEnumerable<Type> Types { get; }
    }
}
