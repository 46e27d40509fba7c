// Stand-in for MefContrib's GenericCatalog, which NuGet does not serve: MEF itself closes
// the open generic parts, as PersonRepository<Person> for an import of IRepository<Person>.
using System.ComponentModel.Composition.Hosting;
using Mef.Extended.Tools.Generics;

namespace MefContrib.Hosting.Generics
{
    public class GenericCatalog : TypeCatalog
    {
        public GenericCatalog(GenericContractRegistry registry)
            : base(registry.Types)
        {
        }
    }
}
