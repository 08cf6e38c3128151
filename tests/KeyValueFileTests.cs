/*
 * Checks KeyValueFile lookups against temporary files, covering a repeated key and a file that
 * does not exist.
 */
using System.IO;
using Xunit;

namespace KeyValueStore.Tests {
  public class KeyValueFileTests {
	[Fact]
	public void GetValueTakesTheLaterLineOfAKey() {
	  string path = Path.GetTempFileName();
	  File.WriteAllLines(path, new string[] { "user=alice", "port=80", "port=8080" });
	  KeyValueFile file = new KeyValueFile(path);
	  Assert.Equal("alice", file.GetValue("user"));
	  Assert.Equal("8080", file.GetValue("port"));
	  // "use" is a prefix of "user", yet the lookup must still give null.
	  Assert.Null(file.GetValue("use"));
	  File.Delete(path);
	}

	[Fact]
	public void GetValueOfAMissingFileIsNull() {
	  // A random name that nothing here creates, so no file is expected there.
	  string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	  Assert.Null(new KeyValueFile(path).GetValue("user"));
	}
  }
}
