/*
 * Prints the value for key args[1] from file args[0], or a placeholder.
 */
#:project ../src/KeyValueStore.csproj
using System;

namespace KeyValueStore {
  public class Example {
	public static void Main(string[] args) {
	  string value = new KeyValueFile(args[0]).GetValue(args[1]);
	  Console.WriteLine(value ?? "(no value)");
	}
  }
}
