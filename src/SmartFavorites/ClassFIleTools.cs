/*
 * Static helpers wrap System.IO for single-file tasks: checking existence, getting a bare file
 * name, deleting, appending text, reading all text, copying and moving. Each method works alone on
 * the path it is given, with no shared state and no required call order. Most of them do nothing
 * when the source file is missing, while ReadFile and moveFile pass the System.IO exceptions up to
 * the caller.
 */
using System;
using System.IO;
namespace SmartFavorites
{
	/// <summary>
	/// Summary description for ClassFIleTools.
	/// </summary>
	public class ClassFIleTools
	{
		public ClassFIleTools()
		{
		}
		public static bool existsFile(string path)
		{
			if(System.IO.File.Exists(path))
				return true;
			else
				return false;
		}
		public static string getFileName(string file)
		{
			string sFileName="";
			// Blank or whitespace-only input returns an empty string without building a FileInfo.
			if(file.Trim().Length>0)
			{
				System.IO.FileInfo f=new System.IO.FileInfo(file);
				sFileName=f.Name;
			}
			return sFileName;
		}


		public static void DeleteFile(string strFileName)
		{
			if(strFileName==null)return;
			// A null or blank name returns quietly, and a missing file is not deleted, so the call
			// never fails just because there is nothing to remove.
			if(strFileName.Trim().Length>0)
			{
				System.IO.FileInfo f=new System.IO.FileInfo(strFileName);
				if(f.Exists)
				{
					f.Delete();
				}
			}
		}

		public static void writeFile(string str,string FileName)
		{
			FileStream fs = null;
			try
			{
				// An existing file is appended to and a missing one is created, so repeated calls
				// build up text.
				if(System.IO.File.Exists(FileName))
					fs = new System.IO.FileStream(FileName, System.IO.FileMode.Append, System.IO.FileAccess.Write);				
				else
					fs = new System.IO.FileStream(FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);

				StreamWriter s1 = new StreamWriter(fs);
				s1.BaseStream.Seek(0, System.IO.SeekOrigin.End);
				s1.Write(str);
				s1.Flush();
				fs.Close();
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				// The file is closed also when the write fails.
				if(fs != null)
					fs.Close();
			}

		}

		public static string ReadFile(string FileName)
		{
			
			// OpenText throws for a missing file before the try block starts, so there is no
			// reader to close in that case.
			System.IO.StreamReader myFile=System.IO.File.OpenText(FileName);
			try
			{
				string txtAll=myFile.ReadToEnd();
				return txtAll;
			}
			finally
			{
				// The file is closed also when the read fails.
				myFile.Close();
			}
		}


		public static void copyFile(string file,string newFile)
		{
			System.IO.FileInfo f=new System.IO.FileInfo(file);
			if(f.Exists)
			{
				// Passing true replaces an existing target, and a missing source is ignored.
				f.CopyTo(newFile, true);
			}
		}
		private static void moveFile(string sourceFileName,string destFileName)
		{
			System.IO.FileInfo f=new System.IO.FileInfo(sourceFileName);
			if(f.Exists)
			{
				f.MoveTo(destFileName);
			}
		}
	}
}
