/*
 * Checks the generics demo two ways: it runs the built program under a terminal and reads what it
 * prints, and it composes the contracts assembly in process and asks for a closed repository.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using ConsoleMef.Contracts.Test;
using Xunit;

public class JobTests
{
    [Fact]
    public void ProgramNamesSamTaylorAndEndsOnAKey()
    {
        // script runs the program in a pseudo-terminal, with -e handing back its exit code and
        // /dev/null taking the transcript.
        var start = new ProcessStartInfo("script", "-qec \"dotnet ConsoleMef.Generics.dll\" /dev/null")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var program = Process.Start(start);
        // One key, flushed before the output is read, for the key the program ends on.
        program.StandardInput.Write("x");
        program.StandardInput.Flush();
        var output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();

        // Under a terminal, each printed line comes back ending in \r\n.
        Assert.Contains("creating a person\r\ncalling GetName\r\nSam Taylor\r\n", output);
        Assert.Equal(0, program.ExitCode);
    }

    [Fact]
    public void EveryRepositoryIsExportedAndNamesThePerson()
    {
        var catalog = new AssemblyCatalog(typeof(IRepository<>).Assembly);
        // The import is closed, IRepository<Person>, so the container must close an open generic
        // export to satisfy it.
        var repository = new CompositionContainer(catalog).GetExportedValue<IRepository<Person>>();

        Assert.Equal("Ada Lovelace", repository.GetName(new Person { FirstName = "Ada", LastName = "Lovelace" }));
    }
}
