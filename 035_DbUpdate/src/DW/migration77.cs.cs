/*
 * Redefines the product extract procedure so that each dw_load_tables row in category 'product' is
 * exported to a flat file by a bcp command run through xp_cmdshell. Connection settings and the
 * output folder come from dw_param. The procedure logs start and stop to s3_messageLog. It stops
 * at the first export that returns a nonzero code and returns -1; otherwise it returns 0 after all
 * rows.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="DwLoad_Product_002_ExtractSourceData: respect dw_load_tables.table_columns")]
    class Migration77 : IMigration {

        public void Up(IDatabase db) 
        {
            // The command form is chosen per row. With no where_clause and no table_columns, the
            // whole table goes out with bcp OUT; with table_columns set, a queryout runs a SELECT
            // of those columns; a where_clause wins over table_columns and selects every column.
            // Each doubled quote in this verbatim string becomes one quote character, so bcp
            // receives the query wrapped in double quotes. The file is named from table_name plus
            // extra_table_name: Product with '_x' gives Product_x.dat. It lands in load_path,
            // which gains a trailing backslash if missing. The logged copy masks the password
            // between -P and -S.
            string sql = @"ALTER   PROCEDURE [dbo].[DwLoad_Product_002_ExtractSourceData] 
AS

DECLARE @msg VARCHAR(1024)
DECLARE @timeStr VARCHAR(440)

SET @msg = 'DwLoad_Product_002_ExtractSourceData start'
INSERT INTO s3_messageLog (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad.Product', 1, @msg)

DECLARE @cmd VARCHAR(1024)
DECLARE @loadPath VARCHAR(255)
DECLARE @sourceServer VARCHAR(255)
DECLARE @sourceDatabase VARCHAR(255)
DECLARE @sourceUid VARCHAR(255)
DECLARE @sourcePwd VARCHAR(255)
DECLARE @term VARCHAR(3)

SELECT @loadPath = param_value from dw_param WHERE param_name = 'load_path'
SELECT @sourceServer = param_value from dw_param WHERE param_name = 'source_server'
SELECT @sourceDatabase = param_value FROM dw_param WHERE param_name = 'source_database'
SELECT @sourceUid = ISNULL(param_value, 'sa') FROM dw_param WHERE param_name = 'source_uid'
SELECT @sourcePwd = ISNULL(param_value, '') FROM dw_param WHERE param_name = 'source_pwd'

SET @term = '@!@'

IF RIGHT(@loadPath,1) <> '\' BEGIN
	SET @loadPath = @loadPath + '\'
END

DECLARE @tableName VARCHAR(128)
DECLARE @extraTableName VARCHAR(255)
DECLARE @whereClause VARCHAR(255)
DECLARE @tableColumns VARCHAR(1024)

DECLARE curTables CURSOR FOR 
	SELECT 
		table_name
		,extra_table_name
		,where_clause
		,table_columns 
	FROM 
		dw_load_tables 
	WHERE 
		category= 'product'

OPEN curTables
FETCH NEXT FROM curTables INTO @tableName, @extraTableName, @whereClause, @tableColumns
WHILE @@FETCH_STATUS <> -1 BEGIN
	DECLARE @tmpTableName VARCHAR(255)
	SET @tmpTableName = @tableName
	IF @extraTableName IS NOT NULL BEGIN
		SET @tmpTableName = @tmpTableName + @extraTableName
	END

	IF ISNULL(@whereClause,'') = '' BEGIN
		IF ISNULL(@tableColumns,'') = '' BEGIN
			SET @cmd='bcp.exe ' + @sourceDatabase + '..' + @tableName + ' OUT ' + @loadPath + @tmpTableName + '.dat -U' + @sourceUid + ' -P' + @sourcePwd + ' -S' + @sourceServer + ' -c -t' + @term
		END ELSE BEGIN
			SET @cmd='bcp.exe ""SELECT ' + @tableColumns + ' from ' + @sourceDatabase + '..' + @tablename + '"" queryout ' + @loadPath + @tmpTableName + '.dat -U' + @sourceUid + ' -P' + @sourcePwd + ' -S' + @sourceServer + ' -c -t' + @term
	END		
	END ELSE BEGIN 
		SET @cmd='bcp.exe ""SELECT * from ' + @sourceDatabase + '..' + @tablename + ' WHERE ' + @whereClause + '"" queryout ' + @loadPath + @tmpTableName + '.dat -U' + @sourceUid + ' -P' + @sourcePwd + ' -S' + @sourceServer + ' -c -t' + @term
	END
	
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	DECLARE @logCmd VARCHAR(1024)
	SET @logCmd = REPLACE(@cmd, ' -P' + @sourcePwd + ' -S', ' -P***** -S')
	RAISERROR('[%s] %s ',10,1, @timeStr, @logCmd) WITH NOWAIT
	
	DECLARE @rc INT
	EXEC @rc = master..xp_cmdshell @cmd
	IF @rc <> 0 BEGIN
		CLOSE curTables
		DEALLOCATE curTables
		
		RAISERROR('BCP FAILED ',10,1) 
		RETURN -1
	END

	FETCH NEXT FROM curTables INTO @tableName, @extraTableName, @whereClause, @tableColumns
END
CLOSE curTables
DEALLOCATE curTables

SET @msg = 'DwLoad_Product_002_ExtractSourceData stop'
INSERT INTO s3_messageLog (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad.Product', 1, @msg)

RETURN 0
";
            db.Execute(sql);
        } 
    }
}
