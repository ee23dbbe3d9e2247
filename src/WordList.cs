/*
 * Loads and saves the vocabulary dataset as an XML file in the data folder. It also prepares a
 * product's folder under the user's documents folder before first use. installWortList returns
 * true when that folder already holds a readable, non-empty word list, or when a word list could
 * be copied there from a folder under a former product name. Otherwise it returns false.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ET_Learning
{
	public class WordList
	{
		const string _dataSourceFileName = "RenlaNex_Vocabulary.xml";
		private static string _dataSourceFolder = LearningMode.DataSourceFolder;
		public static string[] formerProductNames = new string[] {"EasyThai Voc Learning", "EasyThai Learning"};

		public void loadWordList()
		{
			try
			{	
				if (File.Exists(Path.Combine(_dataSourceFolder, _dataSourceFileName)))
				{
					dataSetVocabulary.ReadXml(Path.Combine(_dataSourceFolder, _dataSourceFileName));
					// Marks the loaded rows unchanged, so later edits are the only pending
					// changes.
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
		
		public static bool installWortList(string productName)
		{
			string productPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), productName);
			string wordListPath = Path.Combine(productPath, _dataSourceFileName);
			string logPath = Path.Combine(productPath, RenlaNexLogMDB._dataSourceFileName);
			bool install = false;
			
			if (!Directory.Exists(productPath))
				{
					Directory.CreateDirectory(productPath);
				}
			// An unreadable or empty existing list only sets install; it is not replaced here.
			if (File.Exists(wordListPath))
			{
				try
				{
					dataSetVocabulary dataSetVocabulary = new dataSetVocabulary();
					dataSetVocabulary.ReadXml(wordListPath);

					if (dataSetVocabulary.tableVocabulary.Rows.Count == 0)
					{
						install = true;
					}
				}
				catch
				{
					install = true;
				}
			}
			else
			{
				foreach (string formerProductName in WordList.formerProductNames)
				{
					string formerProductPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), formerProductName);
					string formerWordListPath = Path.Combine(formerProductPath, _dataSourceFileName);
					string formerLogPath = Path.Combine(formerProductPath, RenlaNexLogMDB._dataSourceFileName);

					if (File.Exists(formerWordListPath))
					{
						// The first former folder with a word list wins. Its log is copied too
						// when present, and both copies overwrite any files already here.
						File.Copy(formerWordListPath, wordListPath, true);
						if (File.Exists(formerLogPath))
						{
							File.Copy(formerLogPath, logPath, true);
							break;
						}
						else
						{
							break;
						}
						
					}
				}
				// A copied list is not checked for rows.
				if (!File.Exists(wordListPath))
				{
					install = true;
				}
			}

			return !install;
		}
	}
}
