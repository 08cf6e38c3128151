/*
 * Returns the value for a key from a file of key=value lines, or null if the file is absent,
 * unreadable or lacks the key.
 */
using System;
using System.IO;

namespace KeyValueStore {
  public class KeyValueFile {
	private const char Separator = '=';

	private string filePath = String.Empty;

	public KeyValueFile(string path) {
	  // If the file is missing, the path stays empty and every lookup returns null.
	  if (File.Exists(path)) {
		filePath = path;
	  }
	}

	public string GetValue(string key) {
	  if (!File.Exists(filePath)) {
		return null;
	  }
	  TextReader reader = null;
	  string value = null;
	  try {
		reader = new StreamReader(new FileStream(filePath, FileMode.Open, FileAccess.Read));
		string line;
		while ((line = reader.ReadLine()) != null) {
		  // Every matching line is read, so the last one wins: "a=1" then "a=2" gives "2".
		  if (line.StartsWith((key + Separator), StringComparison.Ordinal)) {
			value = line.Substring(key.Length + 1);
		  }
		}
	  } catch (Exception) {
		return null;
	  }
	  finally {
		if (reader != null) {
		  reader.Close();
		}
	  }
	  return value;
	}
  }
}
