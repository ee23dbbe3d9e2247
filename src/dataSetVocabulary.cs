using System;
using System.Data;

namespace ET_Learning
{
	/// <summary>
	/// The word list: one table tableVocabulary, stored as XML in RenlaNex_Vocabulary.xml.
	/// </summary>
	public class dataSetVocabulary : DataSet
	{
		private tableVocabularyDataTable _tableVocabulary;

		public dataSetVocabulary()
		{
			this.DataSetName = "dataSetVocabulary";
			this._tableVocabulary = new tableVocabularyDataTable();
			this.Tables.Add(this._tableVocabulary);
		}

		public tableVocabularyDataTable tableVocabulary
		{
			get { return this._tableVocabulary; }
		}

		/// <summary>
		/// German and Thai word (both required, unique as a pair), the learned flag and a remark
		/// for each language.
		/// </summary>
		public class tableVocabularyDataTable : DataTable
		{
			public readonly DataColumn germanColumn;
			public readonly DataColumn thaiColumn;
			public readonly DataColumn learnedColumn;
			public readonly DataColumn germanHintColumn;
			public readonly DataColumn thaiHintColumn;

			public tableVocabularyDataTable() : base("tableVocabulary")
			{
				this.germanColumn = this.Columns.Add("german", typeof(string));
				this.thaiColumn = this.Columns.Add("thai", typeof(string));
				this.learnedColumn = this.Columns.Add("learned", typeof(bool));
				this.germanHintColumn = this.Columns.Add("germanHint", typeof(string));
				this.thaiHintColumn = this.Columns.Add("thaiHint", typeof(string));
				this.germanColumn.AllowDBNull = false;
				this.thaiColumn.AllowDBNull = false;
				this.learnedColumn.DefaultValue = false;
				this.Constraints.Add(new UniqueConstraint(new DataColumn[] { this.germanColumn, this.thaiColumn }));
			}

			public DataRow AddtableVocabularyRow(string german, string thai, bool learned, string germanHint, string thaiHint)
			{
				return this.Rows.Add(german, thai, learned, germanHint, thaiHint);
			}
		}
	}
}
