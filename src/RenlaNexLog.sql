-- The empty answer log RenlaNexLog.mdb (tables as the Jet database holds them).
-- StageID counts from 1; whole numbers are INT, times DATETIME.
CREATE TABLE tblStage (
	StageID INTEGER PRIMARY KEY AUTOINCREMENT,
	StartDateTime DATETIME
);
CREATE TABLE tblLog (
	LearningModeID INT,
	StageID INT,
	LogDateTime DATETIME,
	WordGerman TEXT,
	WordThai TEXT,
	Direction INT,
	ResultID INT
);
