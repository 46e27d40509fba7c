using System;
using System.ComponentModel.Composition;

namespace ConsoleMef.Contracts.Test
{
    // This class provides an implementation
    // of interface IRepository
    // to import.
    public class PersonRepository<T> : IRepository<T> where T : class
    {
        public string GetName(T obj)
        {
            Console.WriteLine("calling GetName");
            // Throws NullReferenceException when obj is null; ToString runs twice per call.
            Console.WriteLine(obj.ToString());
            return obj.ToString();
        }
    }
}
