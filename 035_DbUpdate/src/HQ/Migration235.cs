/*
 * Installs Product_SetPosValid through a MigSharp migration. The first batch creates a placeholder
 * procedure when the name is missing, and the second replaces its body with ALTER, so the two
 * Execute calls must keep this order. The new body turns comma-separated UPC and store lists into
 * table variables and sets ProductStore.POSValid only where it differs. It can also queue the
 * changed UPCs for a POS update.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "Product_SetPosValid")]
	internal class Migration235 : IMigration
	{
		public void Up(IDatabase db)
		{
			// CREATE PROCEDURE must open its own batch, so the stub is wrapped in sp_executesql to
			// sit inside the IF; its body is only a placeholder for the ALTER below.
			var sql = @"if not exists (select * from sys.procedures where name = N'Product_SetPosValid') begin
	exec sp_executesql N'create procedure Product_SetPosValid as begin select 1 end'
end";
			db.Execute(sql);

			// Both lists get a trailing comma if missing and are then cut one piece at a time with
			// patindex and stuff. A UPC piece is trimmed and zero-padded on the left to 13
			// characters, so '4011' becomes '0000000004011'. A longer piece leaves @upc NULL,
			// fails the Product lookup and is printed as skipped. A NULL @upcs makes patindex
			// return NULL, so the loop never runs and nothing changes. A NULL or empty @stores
			// selects every StoreConfig row whose SoftwareVersion is not 'HQ'.
			sql = @"ALTER procedure [dbo].[Product_SetPosValid] 
	@onOrOff bit = 1
	,@upcs varchar(max) = null
	,@stores varchar(max) = null
	,@posUpdate bit = 1
	,@help bit = 0
as begin


if @help = 1 begin
	PRINT '
	/*
	Product_SetPosValid 

	----- Parameters ----- 
	@onOrOff					1=turn pos valid on, 0=turn pos valid off
	@upcs						Comma delimited list of upcs, ex: 4011,4012,1121300750,0001121300740
	@stores						Comma delimited list of storeids to change (all if left null)
	@posUpdate					1=pos update changed upcs, 0=do not pos update
	@help						1=show this help, 0=do not show help
	
	----- Example HQ Usages -----

	/* turn pos valid on for 3 items for store #95 */
	Product_SetPosValid 1, ''4011,4012,4013'', ''95'', 0
	
	/* turn pos valid off for 1 item, for stores 167, 174, 182, 184 */
	Product_SetPosValid 0, ''12345'', ''167,174,182,184'', 0
	
	/* turn posvalid off for 1 item , all stores */
	Product_SetPosValid 0, ''12345'', '''', 0

	----- Example SS Usages -----
	/* turn posvalid on for 3 upcs and pos update them */
	Product_SetPosValid 1, ''4011,4012,4013'', '''', 1
 
	/* turn posvalid off for 1 upcs and do not posupdate */
	Product_SetPosValid 1, ''4011'', '''', 0

	----- Limitations -----
	- Only MS-SQL 2008 and higher 
	- Upcs that are longer than 13 digits are printed to query output and ignored
	- Upcs that are do not exist are printed to query output and ignored
	- Invalid storeids are printed to query output and ignored

	*/'
	return
end

-- parsing vars
declare @pos int
declare @piece varchar(max)
declare @string varchar(max)

declare @isHq bit = 0
if exists (select top 1 * from DbVersion where Module = 'HQ' order by Timestamp desc) begin
	set @isHq = 1
end

declare @upcCodes table(upc char(13))
set @string = @upcs

if right(rtrim(@string),1) <> ',' begin
   set @string = @string  + ','
end

set @pos =  patindex('%,%' , @string)
while @pos <> 0 begin
	--you now have your string in @piece
 	set @piece = rtrim(ltrim(left(@string, (@pos-1))))
	
	declare @upc char(13)
	set @upc = null
	if (len(@piece) <= 13) begin
		if (len(@piece) < 13) begin
			set @upc = right('0000000000000' + @piece, 13)
		end else begin
			set @upc = @piece
		end
	end

	if exists (select 1 from product where upc = @upc) begin
		insert into @upcCodes(upc) values (@upc)
	end else begin
		print 'skip upc ' + @piece
	end

	set @string = stuff(@string, 1, @pos, '')
	set @pos =  patindex('%,%' , @string)
end

declare @storeIds table(StoreId smallint not null)
if (isnull(@stores,'')  = '') begin
	insert into @storeIds (StoreId) select StoreId from StoreConfig where SoftwareVersion <> 'HQ'
end else begin
	set @string = @stores

	if right(rtrim(@string),1) <> ',' begin
		set @string = @string  + ','
	end

	set @pos =  patindex('%,%' , @string)
	while @pos <> 0 begin
		--you now have your string in @piece
		set @piece = rtrim(ltrim(left(@string, (@pos-1))))

		if (isnumeric(@piece) = 1) begin
			declare @storeId smallint = cast (@piece as smallint)
			if exists (select 1 from StoreConfig where StoreId = @storeId) begin
				insert into @storeIds (storeId ) values (@storeId)
			end else begin
				print 'skip store ' + @piece
			end
		end else begin
			print 'skip store ' + @piece
		end
		set @string = stuff(@string, 1, @pos, '')
		set @pos =  patindex('%,%' , @string)
	end
end

declare @upcCount int 
select @upcCount = count(*) from @upcCodes
declare @storeCount int
select @storeCount = count(*) from @storeIds

declare @before table (Upc char(13) not null,StoreId smallint not null, PosValid bit not null)
insert into @before select
	ps.Upc
	,ps.storeId
	,ps.POSValid
from
	ProductStore ps
	inner join @upcCodes u on
		u.upc = ps.UPC
	inner join @storeIds s on 
		s.StoreId = ps.StoreId
	where
		ps.POSValid != @onOrOff

declare @changeCount int = 0
select @changeCount = count(*) from @before
if @changeCount > 0 begin
	update ps set
		ps.PosValid = @onOrOff
	from
		ProductStore ps
	inner join @before b on
		b.Upc = ps.UPC
		and b.StoreId = ps.StoreId

	if @posUpdate = 1 and @isHq = 0 begin
		declare @hk int = null
		insert into pos_queue_header (
			priority
			,submit_time
			,login_name
			,source
			,comments
		) values
		(
			0
			,getdate()
			,'SYSTEM'
			,'Product_SetPosValid'
			,''
		)
		set @hk = scope_identity()
		insert into pos_queue_item (header_key, item_priority, upc) select
			@hk
			,0
			,upc
		from
			@before
	end 
end

end";
			// @before holds only matching ProductStore rows whose POSValid differs from @onOrOff,
			// so the update and the queue cover real changes only. Queueing needs @posUpdate = 1
			// and no 'HQ' row in DbVersion. The items take the header key from scope_identity, one
			// per changed UPC and store pair.
			db.Execute(sql);
		}
	}
}
