/*
 * Creates the labor reporting tables for the DW module. They are a department lookup, a map from
 * each labor department to an SgDepartmentId, hourly and salary budgets by sales week and store,
 * schedules, clocks and their shift rows. Up sends each CREATE TABLE as its own Execute call. It
 * then gives every other table a foreign key from LaborDepartmentId to LaborDepartment and runs
 * CHECK CONSTRAINT on it. Every table must exist before any ALTER TABLE step, so the key
 * statements have to stay after all the creates.
 */
using MigSharp;
using System.ComponentModel.Composition;

namespace DbUpdate.DW
{
    /// <summary>
    /// MigrationExport registers the class with MigSharp under the DW module, and the Tag text
    /// describes the step.
    /// </summary>
    [MigrationExport(ModuleName = "DW", Tag = "Labor Reporting, create objects/contstraints")]
    class Migration89 : IMigration
    {
        public void Up(IDatabase db)
        {
            // LaborDepartmentId is an identity starting at 1 and stepping by 1. All six key steps
            // below point at this column.
            string sqlCode = @"
CREATE TABLE [dbo].[LaborDepartment](
	[LaborDepartmentId] [int] IDENTITY(1,1) NOT NULL,
	[LaborDepartmentName] [varchar](50) NOT NULL,
 CONSTRAINT [PK_LaborDepartment] PRIMARY KEY CLUSTERED 
(
	[LaborDepartmentId] ASC
) ON [PRIMARY]
) ON [PRIMARY]";

            db.Execute(sqlCode);

            // This table has no primary key, so the same LaborDepartmentId and SgDepartmentId pair
            // can be stored more than once. Only LaborDepartmentId gets a foreign key below.
            sqlCode = @"
CREATE TABLE [dbo].[LaborDepartmentMap](
	[LaborDepartmentId] [int] NOT NULL,
	[SgDepartmentId] [int] NOT NULL
) ON [PRIMARY]";

            db.Execute(sqlCode);

            // BudgetId is generated, and nothing makes SalesYear, SalesWeek and StoreId unique.
            // One store week can therefore hold several header rows. LaborGoal as decimal(6, 2)
            // holds values up to 9999.99.
            sqlCode = @"
CREATE TABLE [dbo].[LaborBudgetHourlyHeader](
	[BudgetId] [int] IDENTITY(1,1) NOT NULL,
	[SalesYear] [int] NOT NULL,
	[SalesWeek] [int] NOT NULL,
	[StoreId] [smallint] NOT NULL,
	[SalesProjection] [int] NULL,
	[LaborGoal] [decimal](6, 2) NULL,
	[AverageHourlyRate] [decimal](9, 2) NULL,
	[MondayDist] [int] NULL,
	[TuesdayDist] [int] NULL,
	[WednesdayDist] [int] NULL,
	[ThursdayDist] [int] NULL,
	[FridayDist] [int] NULL,
	[SaturdayDist] [int] NULL,
	[SundayDist] [int] NULL,
 CONSTRAINT [PK_LaborBudgetHourlyHeader] PRIMARY KEY CLUSTERED 
(
	[BudgetId] ASC
) ON [PRIMARY]
) ON [PRIMARY]";

            db.Execute(sqlCode);

            // The composite key allows one row per BudgetId and department. A second insert for
            // the same pair fails. BudgetId is matched to the header's identity by the data only,
            // since the key steps below add no constraint on it.
            sqlCode = @"
CREATE TABLE [dbo].[LaborBudgetHourly](
	[BudgetId] [int] NOT NULL,
	[LaborDepartmentId] [int] NOT NULL,
	[AverageDistro] [decimal](6, 2) NULL,
	[SPLHGoal] [decimal](6, 2) NULL,
 CONSTRAINT [PK_LaborBudgetHourly] PRIMARY KEY CLUSTERED 
(
	[BudgetId] ASC,
	[LaborDepartmentId] ASC
) ON [PRIMARY]
) ON [PRIMARY]";

            db.Execute(sqlCode);

            // The four-column key allows one salary row per year, week, store and department. The
            // seven day-hours columns may each be NULL.
            sqlCode = @"
CREATE TABLE [dbo].[LaborBudgetSalary](
	[SalesYear] [int] NOT NULL,
	[SalesWeek] [int] NOT NULL,
	[StoreId] [smallint] NOT NULL,
	[LaborDepartmentId] [int] NOT NULL,
	[MondayHrs] [int] NULL,
	[TuesdayHrs] [int] NULL,
	[WednesdayHrs] [int] NULL,
	[ThursdayHrs] [int] NULL,
	[FridayHrs] [int] NULL,
	[SaturdayHrs] [int] NULL,
	[SundayHrs] [int] NULL,
 CONSTRAINT [PK_LaborBudgetSalary] PRIMARY KEY CLUSTERED 
(
	[SalesYear] ASC,
	[SalesWeek] ASC,
	[StoreId] ASC,
	[LaborDepartmentId] ASC
) ON [PRIMARY]
) ON [PRIMARY]";

            db.Execute(sqlCode);

            // ScheduleCode is the key and is not an identity, so callers supply it and a repeated
            // code fails. LaborDepartmentId may be NULL, and the foreign key added below accepts
            // NULL.
            sqlCode = @"
CREATE TABLE [dbo].[LaborSchedule](
	[ScheduleName] [varchar](50) NOT NULL,
	[ScheduleCode] [int] NOT NULL,
	[LaborDepartmentId] [int] NULL,
 CONSTRAINT [PK_LaborSchedule] PRIMARY KEY CLUSTERED 
(
	[ScheduleCode] ASC
) ON [PRIMARY]
) ON [PRIMARY]";

            db.Execute(sqlCode);

            // With no primary key, identical shift rows can be stored. ShiftLengthMins is a float.
            sqlCode = @"
CREATE TABLE [dbo].[LaborScheduleItem](
	[LaborDepartmentId] [int] NOT NULL,
	[StoreId] [smallint] NOT NULL,
	[ShiftDate] [datetime] NULL,
	[ShiftLengthMins] [float] NULL
) ON [PRIMARY]";

            db.Execute(sqlCode);

            // ClockId is generated. ClockCode is limited to 10 characters and has no unique
            // constraint.
            sqlCode = @"
CREATE TABLE [dbo].[LaborClock](
	[ClockId] [int] IDENTITY(1,1) NOT NULL,
	[ClockName] [varchar](50) NOT NULL,
	[ClockCode] [varchar](10) NOT NULL,
	[LaborDepartmentId] [int] NULL,
 CONSTRAINT [PK_LaborClock] PRIMARY KEY CLUSTERED 
(
	[ClockId] ASC
) ON [PRIMARY]
) ON [PRIMARY]";

            db.Execute(sqlCode);

            // Same shape as LaborScheduleItem plus a nullable PayCodeName. It also has no primary
            // key.
            sqlCode = @"
CREATE TABLE [dbo].[LaborClockItem](
	[LaborDepartmentId] [int] NOT NULL,
	[StoreId] [smallint] NOT NULL,
	[ShiftDate] [datetime] NULL,
	[ShiftLengthMins] [float] NULL,
	[PayCodeName] [varchar](50) NULL
) ON [PRIMARY]";

            db.Execute(sqlCode);

            // WITH CHECK validates existing rows while adding the key. The table was created empty
            // above, so the check passes.
            sqlCode = @"
ALTER TABLE [dbo].[LaborBudgetHourly]  WITH CHECK ADD  CONSTRAINT [FK_LaborBudgetHourly_LaborDepartment] FOREIGN KEY([LaborDepartmentId])
REFERENCES [dbo].[LaborDepartment] ([LaborDepartmentId])";

            db.Execute(sqlCode);

            // Enables the key for later inserts and updates. The same add-then-check pair repeats
            // for each remaining table.
            sqlCode = @"ALTER TABLE [dbo].[LaborBudgetHourly] CHECK CONSTRAINT [FK_LaborBudgetHourly_LaborDepartment]";

            db.Execute(sqlCode);

            sqlCode = @"
ALTER TABLE [dbo].[LaborBudgetSalary]  WITH CHECK ADD  CONSTRAINT [FK_LaborBudgetSalary_LaborDepartment] FOREIGN KEY([LaborDepartmentId])
REFERENCES [dbo].[LaborDepartment] ([LaborDepartmentId])";

            db.Execute(sqlCode);

            sqlCode = @"ALTER TABLE [dbo].[LaborBudgetSalary] CHECK CONSTRAINT [FK_LaborBudgetSalary_LaborDepartment]";

            db.Execute(sqlCode);

            sqlCode = @"
ALTER TABLE [dbo].[LaborClock]  WITH CHECK ADD  CONSTRAINT [FK_LaborClock_LaborDepartment] FOREIGN KEY([LaborDepartmentId])
REFERENCES [dbo].[LaborDepartment] ([LaborDepartmentId])";

            db.Execute(sqlCode);

            sqlCode = @"ALTER TABLE [dbo].[LaborClock] CHECK CONSTRAINT [FK_LaborClock_LaborDepartment]";

            db.Execute(sqlCode);

            sqlCode = @"
ALTER TABLE [dbo].[LaborClockItem]  WITH CHECK ADD  CONSTRAINT [FK_LaborClockItem_LaborDepartment] FOREIGN KEY([LaborDepartmentId])
REFERENCES [dbo].[LaborDepartment] ([LaborDepartmentId])";

            db.Execute(sqlCode);

            sqlCode = @"ALTER TABLE [dbo].[LaborClockItem] CHECK CONSTRAINT [FK_LaborClockItem_LaborDepartment]";

            db.Execute(sqlCode);

            // The key covers only LaborDepartmentId, so any SgDepartmentId value is accepted.
            sqlCode = @"
ALTER TABLE [dbo].[LaborDepartmentMap]  WITH CHECK ADD  CONSTRAINT [FK_LaborDepartmentMap_LaborDepartment] FOREIGN KEY([LaborDepartmentId])
REFERENCES [dbo].[LaborDepartment] ([LaborDepartmentId])";

            db.Execute(sqlCode);

            sqlCode = @"ALTER TABLE [dbo].[LaborDepartmentMap] CHECK CONSTRAINT [FK_LaborDepartmentMap_LaborDepartment]";

            db.Execute(sqlCode);

            // Rows with a NULL LaborDepartmentId pass this key.
            sqlCode = @"
ALTER TABLE [dbo].[LaborSchedule]  WITH CHECK ADD  CONSTRAINT [FK_LaborSchedule_LaborDepartment] FOREIGN KEY([LaborDepartmentId])
REFERENCES [dbo].[LaborDepartment] ([LaborDepartmentId])";

            db.Execute(sqlCode);

            sqlCode = @"ALTER TABLE [dbo].[LaborSchedule] CHECK CONSTRAINT [FK_LaborSchedule_LaborDepartment]";

            db.Execute(sqlCode);

            sqlCode = @"
ALTER TABLE [dbo].[LaborScheduleItem]  WITH CHECK ADD  CONSTRAINT [FK_LaborScheduleItem_LaborDepartment] FOREIGN KEY([LaborDepartmentId])
REFERENCES [dbo].[LaborDepartment] ([LaborDepartmentId])";

            db.Execute(sqlCode);

            // This is the last of the six keys that point at LaborDepartment.
            sqlCode = @"ALTER TABLE [dbo].[LaborScheduleItem] CHECK CONSTRAINT [FK_LaborScheduleItem_LaborDepartment]";

            db.Execute(sqlCode);
        }
    }
}
