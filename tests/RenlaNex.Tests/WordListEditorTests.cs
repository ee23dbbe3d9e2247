/*
 * Opens the editor on the shipped list, reaches the grid and the loaded table through private
 * fields, and calls handlers by reflection instead of clicking. Expected box messages come from
 * the program's own resources through text, so they match whatever language those resources hold.
 * putOnClipboard places rows as a spreadsheet would, as Unicode text and as CSV.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ET_Learning;
using Xunit;

namespace RenlaNex.Tests
{
	/// <summary>
	/// The word-list editor (FormCustomizeWordList) on the shipped list: save, paste and export.
	/// </summary>
	public class WordListEditorTests : TestHome
	{
		/// <summary>
		/// Set by openEditor, which must run first; table and grid read from this form.
		/// </summary>
		private FormCustomizeWordList form;

		private FormCustomizeWordList openEditor()
		{
			installShipped();
			form = new FormCustomizeWordList();
			form.Show();
			return form;
		}

		private dataSetVocabulary.tableVocabularyDataTable table
		{
			// The table the editor's WordList holds, so rows added here are what save writes and
			// export reads.
			get { return field<WordList>(form, "_wordList").dataSetVocabulary.tableVocabulary; }
		}

		private DataGridView grid
		{
			get { return field<DataGridView>(form, "dataGridVocabulary"); }
		}

		[Fact]
		public void SaveWritesTheChangedAndAddedWordsAndClosesTheEditor()
		{
			openEditor();
			bool saved = false;
			form.DataSaved += delegate { saved = true; };

			int klein = rowOf("klein");
			grid.CurrentCell = grid["german", klein];
			grid.BeginEdit(true);
			grid.EditingControl.Text = "winzig";
			grid.EndEdit();
			// Moving the current cell to another row ends the row edit, so the rename reaches the
			// table before save.
			grid.CurrentCell = grid["german", 0];
			table.AddtableVocabularyRow("Baum", "ต้นไม้", false, "der", "");

			call(form, "btnSave_Click", form, EventArgs.Empty);

			Assert.True(saved);
			Assert.True(form.IsDisposed);
			WordList words = new WordList();
			words.loadWordList();
			string[] german = words.dataSetVocabulary.tableVocabulary.Select().Select(r => (string)r["german"]).ToArray();
			// 12 shipped words, one renamed and one added: 13.
			Assert.Equal(13, german.Length);
			Assert.Contains("winzig", german);
			Assert.Contains("Baum", german);
			Assert.DoesNotContain("klein", german);
		}

		[Fact]
		public void ClosingWithUnsavedChangesAsksAndNoKeepsTheEditorOpen()
		{
			openEditor();
			table.Rows[0]["german"] = "Hütte";

			MessageBoxAnswer box = answer("No");
			form.Close();

			// Message is compared, since the box text drawn by Mono is no control's text.
			Assert.Equal(text("changes_not_saved_message"), box.Message);
			Assert.False(form.IsDisposed);
			Assert.True(form.Visible);
		}

		[Fact]
		public void PasteAddsTheRowsOfTwoToFourColumnsAndCountsTheRest()
		{
			openEditor();
			putOnClipboard("Baum\tต้นไม้", "Auto\tรถ\tdas\trot", "eins\tzwei\tdrei\tvier\tfünf");

			MessageBoxAnswer box = answer("OK");
			call(form, "btnPaste_Click", form, EventArgs.Empty);

			// The arguments match the outcome: two rows added, one refused, three in all.
			Assert.Equal(string.Format(text("errExcelImportWords"), 2, 1, 3), box.Message);
			Assert.Equal(14, table.Rows.Count);
			DataRow auto = table.Select("german = 'Auto'").Single();
			// The third and fourth cells go to the German and Thai remarks, and learned is filled
			// in as false.
			Assert.Equal(new object[] { "Auto", "รถ", false, "das", "rot" }, auto.ItemArray);
			Assert.Empty(table.Select("german = 'eins'"));
		}

		[Fact]
		public void PasteNeedsBothWordsAndANewPairAndIsOfferedFor2To4Columns()
		{
			openEditor();
			putOnClipboard("Tür\tประตู\tdie", "Stuhl", "Stuhl\t\tder", "Haus\tบ้าน", "Tisch\tโต๊ะ\t\t\t");

			// Activated looks at the clipboard to decide whether paste is offered.
			call(form, "FormCustomizeWordList_Activated", form, EventArgs.Empty);
			Assert.True(field<Button>(form, "btnPaste").Enabled);

			MessageBoxAnswer box = answer("OK");
			call(form, "btnPaste_Click", form, EventArgs.Empty);

			// Only "Tür" and "Tisch" (trailing tabs dropped) go in: one word alone, an empty Thai
			// word and the shipped pair Haus/บ้าน fail.
			Assert.Equal(string.Format(text("errExcelImportWords"), 2, 3, 5), box.Message);
			// 12 plus Tür and Tisch gives 14, and Haus is still there only once.
			Assert.Equal(14, table.Rows.Count);
			Assert.Single(table.Select("german = 'Haus'"));

			putOnClipboard("Tür\tประตู", "Stuhl\tเก้าอี้\tder\tเก้าอี้\tmehr");
			call(form, "FormCustomizeWordList_Activated", form, EventArgs.Empty);
			Assert.True(field<Button>(form, "btnPaste").Enabled);
			putOnClipboard("Stuhl\tเก้าอี้\tder\tkao ii\tmehr");
			call(form, "FormCustomizeWordList_Activated", form, EventArgs.Empty);
			// Paste stays enabled while the two-cell Tür row is beside the five-cell row, but a
			// clipboard with only a five-cell row disables it.
			Assert.False(field<Button>(form, "btnPaste").Enabled);

			putOnClipboard("Lampe\tโคมไฟ");
			box = answer("OK");
			call(form, "btnPaste_Click", form, EventArgs.Empty);
			// One new pair gives the success message with a count of 1.
			Assert.Equal(string.Format(text("successExcelImportWords"), 1), box.Message);
		}

		[Fact]
		public void ExportWritesUtf16QuotedTabSeparatedRowsInScreenOrder()
		{
			openEditor();
			string path = Path.Combine(DataFolder, "export.csv");

			call(form, "exportToCSV", path);

			byte[] bytes = File.ReadAllBytes(path);
			// FF FE is the byte order mark of UTF-16 little-endian, the preamble of
			// Encoding.Unicode.
			Assert.Equal(new byte[] { 0xFF, 0xFE }, bytes.Take(2).ToArray());
			string[] lines = File.ReadAllText(path, Encoding.Unicode).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
			Assert.Equal("\"German\"\t\"Thai\"\t\"Remark German\"\t\"Learned\"\t\"Remark Thai\"", lines[0]);
			// Haus is the first row on screen; every cell is quoted, the flag written as False and
			// an empty remark as "".
			Assert.Equal("\"Haus\"\t\"บ้าน\"\t\"das\"\t\"False\"\t\"\"", lines[1]);
			Assert.Contains("\"danke\"\t\"ขอบคุณ\"\t\"\"\t\"False\"\t\"khop khun\"", lines);
			// One header line plus one line per table row.
			Assert.Equal(1 + table.Rows.Count, File.ReadAllLines(path, Encoding.Unicode).Length);
		}

		[Fact]
		public void ExportDoublesQuotesAndFollowsMovedColumns()
		{
			openEditor();
			table.AddtableVocabularyRow("sagen", "พูด", false, "Er sagt \"hallo\"", "\"");
			// Moves the Thai remark column to the front of the screen only; the table keeps its
			// order.
			grid.Columns["thaiHint"].DisplayIndex = 0;
			string[] onScreen = grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name).ToArray();
			// Guards that the screen order really differs from the table order.
			Assert.NotEqual("german thai germanHint learned thaiHint", string.Join(" ", onScreen));
			string path = Path.Combine(DataFolder, "export.csv");

			call(form, "exportToCSV", path);

			string[] lines = File.ReadAllLines(path, Encoding.Unicode);
			Assert.Equal(string.Join("\t", onScreen.Select(c => "\"" + grid.Columns[c].HeaderText + "\"")), lines[0]);
			// A quote inside a cell is doubled and the cell wrapped, so a lone " becomes four
			// quotes.
			string[] cells = { "\"sagen\"", "\"พูด\"", "\"Er sagt \"\"hallo\"\"\"", "\"False\"", "\"\"\"\"" };
			string[] names = { "german", "thai", "germanHint", "learned", "thaiHint" };
			// The expected line is built in screen order by mapping each column name to its cell.
			Assert.Contains(string.Join("\t", onScreen.Select(c => cells[Array.IndexOf(names, c)])), lines);
		}

		private int rowOf(string german)
		{
			// First throws if no grid row holds that German word.
			return grid.Rows.Cast<DataGridViewRow>().First(r => german.Equals(r.Cells["german"].Value)).Index;
		}

		/// <summary>
		/// Rows on the clipboard as a spreadsheet puts them there: as text and as CSV.
		/// </summary>
		private static void putOnClipboard(params string[] rows)
		{
			// Every row ends with a newline, as spreadsheet copies do.
			string records = string.Join(Environment.NewLine, rows) + Environment.NewLine;
			DataObject data = new DataObject();
			data.SetData(DataFormats.UnicodeText, records);
			data.SetData(DataFormats.CommaSeparatedValue, records);
			Clipboard.SetDataObject(data, true);
		}

		private static string text(string name)
		{
			// Reads the program's own resources, named ET_Learning.Text, from its assembly.
			return new ResourceManager("ET_Learning.Text", typeof(WordList).Assembly).GetString(name);
		}
	}
}
