using System;
using System.IO;
using System.Windows.Forms;

namespace ET_Learning
{
	public class WordList
	{
		const string _dataSourceFileName = "RenlaNex_Vocabulary.xml";
		private static string _dataSourceFolder = LearningMode.DataSourceFolder;
		/// <summary>
		/// Older product folder names that are searched in order for a word list to carry over.
		/// </summary>
		public static string[] formerProductNames = new string[] {"EasyThai Voc Learning", "EasyThai Learning"};

		public void loadWordList()
		{
			try
			{	
				if (File.Exists(Path.Combine(_dataSourceFolder, _dataSourceFileName)))
				{
					dataSetVocabulary.ReadXml(Path.Combine(_dataSourceFolder, _dataSourceFileName));
					dataSetVocabulary.AcceptChanges();
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		
		public void saveWordList()
		{
			try
			{
				if (!Directory.Exists(_dataSourceFolder))
				{
					Directory.CreateDirectory(_dataSourceFolder);
				}
				dataSetVocabulary.WriteXml(Path.Combine(_dataSourceFolder, _dataSourceFileName));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public dataSetVocabulary dataSetVocabulary = new dataSetVocabulary();
		
		/// <summary>
		/// Returns true when a usable word list is present, or after one has been copied over from
		/// a former product folder. It returns false when the list is missing, empty or cannot be
		/// read, which means it still has to be installed.
		/// </summary>
		public static bool installWortList(string productName)
		{
			string appDataProductPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), productName);
			string vocClPath = Path.Combine(appDataProductPath, _dataSourceFileName);
			string logPath = Path.Combine(appDataProductPath, "RenlaNexLog.mdb");
			bool Install = false;
			
			if (!Directory.Exists(appDataProductPath))
				{
					Directory.CreateDirectory(appDataProductPath);
				}
			if (File.Exists(vocClPath))
			{
				try
				{
					dataSetVocabulary dataSetVocabulary = new dataSetVocabulary();
					dataSetVocabulary.ReadXml(vocClPath);

					// An existing file with no vocabulary rows is treated the same as a missing
					// file.
					if (dataSetVocabulary.tableVocabulary.Rows.Count == 0)
					{
						Install = true;
					}
				}
				catch
				{
					Install = true;
				}
			}
			else
			{
				foreach (string formerProductName in WordList.formerProductNames)
				{
					string appDataProductPath2 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), formerProductName);
					string vocClPath2 = Path.Combine(appDataProductPath2, _dataSourceFileName);
					string logPath2 = Path.Combine(appDataProductPath2, "RenlaNexLog.mdb");

					// The first former product that has a word list wins. Its log is copied along
					// with it if present, and no later names are tried.
					if (File.Exists(vocClPath2))
					{
						File.Copy(vocClPath2, vocClPath, true);
						if (File.Exists(logPath2))
						{
							File.Copy(logPath2, logPath, true);
							break;
						}
						else
						{
							break;
						}
						
					}
				}
				// This is still true when no former folder held a list.
				if (!File.Exists(vocClPath))
				{
					Install = true;
				}
			}

			return !Install;
		}
	}
}
