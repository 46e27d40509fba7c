/*
 * Models a person by first and last name; each construction logs to the console, and its text form
 * joins both names.
 */
using System;
using System.ComponentModel.Composition;

namespace ConsoleMef.Contracts.Test
{
    public class Person
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public override string ToString()
        {
            // A null name adds nothing, so setting only FirstName "Ann" gives "Ann " with a
            // trailing space.
            return this.FirstName + " " + this.LastName;
        }

        public Person()
        {
            Console.WriteLine("creating a person");
        }
    }
}
