using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YHVendition.Tests
{
    /// <summary>
    /// Every test class derives from this: the first one deletes the database file, so the run
    /// starts on a database made from the schema script.
    /// </summary>
    public abstract class TestDb
    {
        static TestDb()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YHVendition.Tests.db"));
        }
    }
}
