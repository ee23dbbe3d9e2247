using System;
using System.Data;

namespace ET_Learning
{
	/// <summary>
	/// The answer log kept by RenlaNexLog: tblLog holds one row per answer, tblStage one row per
	/// stage.
	/// </summary>
	public class dataSetLog : DataSet
	{
		public dataSetLog()
		{
			this.DataSetName = "dataSetLog";

			DataTable log = this.Tables.Add("tblLog");
			log.Columns.Add("LearningModeID", typeof(int));
			log.Columns.Add("StageID", typeof(int));
			log.Columns.Add("LogDateTime", typeof(DateTime));
			log.Columns.Add("WordGerman", typeof(string));
			log.Columns.Add("WordThai", typeof(string));
			log.Columns.Add("Direction", typeof(int));
			log.Columns.Add("ResultID", typeof(int));

			DataTable stage = this.Tables.Add("tblStage");
			DataColumn stageID = stage.Columns.Add("StageID", typeof(int));
			stageID.AutoIncrement = true;
			stageID.AutoIncrementSeed = 1;
			stage.Columns.Add("StartDateTime", typeof(DateTime));
			stage.PrimaryKey = new DataColumn[] { stageID };
		}
	}
}
