using System;
using System.IO;

namespace DataModelAbstraction.Tests {
  /// <summary>
  /// Gives each test a database file of its own, deleted after the test.
  /// </summary>
  public abstract class DatabaseTest : IDisposable {
    private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    protected string ConnectionString => "Data Source=" + this.path;

    public void Dispose() {
      File.Delete(this.path);
    }
  }
}
