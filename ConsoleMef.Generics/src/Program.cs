/*
 * Builds a MEF container whose generic catalog takes types from assemblies whose file names start
 * with "ConsoleMef", composes a Program so its repository import is filled, then calls the
 * repository with a sample person.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using ConsoleMef.Contracts.Test;
using Mef.Extended.Tools.Generics;
using Mef.Extended.Tools.Interfaces;
using MefContrib.Hosting.Generics;

namespace ConsoleMef.Generics
{
    class Program
    {
        /// <summary>
        /// Filled by ComposeParts, so it stays null until Run composes this instance, and RunTest
        /// must come after that.
        /// </summary>
        [Import]
        public IRepository<Person> Repository { get; set; }

        static void Main(string[] args)
        {
            var assemblyPath = "ConsoleMef";

            // local assemblies and generic type resolver

            ITypeResolver typeResolver = new TypeResolver(x => Path.GetFileName(x).StartsWith(assemblyPath));
            var contractRegistry = new GenericContractRegistry(typeResolver);
            var catalog = new GenericCatalog(contractRegistry);

            var container = new CompositionContainer(catalog);

            new Program().Run(container);

            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }

        private void Run(CompositionContainer container)
        {
            container.ComposeParts(this);

            RunTest();
        }

        void RunTest()
        {
            var person = new Person { FirstName = "Sam", LastName = "Taylor" };

            Repository.GetName(person);
        }
    }
}
