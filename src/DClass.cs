/*
 * Hashes a file with MD5 and reports whether the hash matches a fixed expected value, returning
 * false if the file is missing.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace DicClass
{
	public class DClass
	{
	public bool xiaoyanfile(string filename)
  {
   bool result = false;

   // Returns false here rather than letting File.Open throw.
   if (!File.Exists(filename) )/*如果文件不存在*/
   {
    return result;
   }


   using System.IO.Stream stream =System.IO.File.Open(filename,System.IO.FileMode.Open,System.IO.FileAccess.Read, System.IO.FileShare.Read);
   
   using System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
   byte[] retVal = md5.ComputeHash(stream);
 
 
   // BitConverter yields uppercase dash-separated pairs, so stripping dashes leaves 32 hex
   // characters.
   string fsmd5 = System.BitConverter.ToString(retVal).Replace("-","");
   
    stream.Close();
    if (fsmd5.ToLower() == md5str) {
    result = true;
   }
    else {
    result = false;
    
    }

   return result;
   }

	/// <summary>
	/// Only the computed hash is lowercased, so this must stay lowercase to match.
	/// </summary>
	private string md5str = "a20585e190142bfd0f33552ba12230b8";
	private string tmpfilename="dic";
	}
}
