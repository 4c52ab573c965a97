/*
 * Checks that xiaoyanfile rejects a missing file, and accepts an existing file only after the
 * private md5str field holds that file's lowercase hex MD5.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using Xunit;

namespace DicClass
{
	public class DClassTests
	{
		[Fact]
		public void XiaoyanfileChecksExistenceAndDigest()
		{
			DClass dclass = new DClass();
			string filename = Path.GetTempFileName();
			// Deleting the new temp file leaves a path that is known not to exist.
			File.Delete(filename);
			Assert.False(dclass.xiaoyanfile(filename));

			File.WriteAllText(filename, "dictionary");
			Assert.False(dclass.xiaoyanfile(filename));

			string digest = Convert.ToHexStringLower(MD5.HashData(File.ReadAllBytes(filename)));
			typeof(DClass).GetField("md5str", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dclass, digest);
			Assert.True(dclass.xiaoyanfile(filename));
			File.Delete(filename);
		}
	}
}
