/*
 * xUnit builds a new instance for each test, so the constructor rebuilds the database before every
 * test and adds bolts 1 and 2. Each test then reads back, updates or deletes through the BLL.
 */
using System;
using Xunit;

namespace Tests
{
	public class BoltDataTests
	{
		readonly BLL.BoltData bll = new BLL.BoltData();
		/// <summary>
		/// A fixed timestamp keeps the stored and read-back times exactly comparable.
		/// </summary>
		static readonly DateTime t = new DateTime(2026, 12, 13, 8, 30, 15);

		public BoltDataTests()
		{
			Db.Fresh();
			bll.Add(new Model.BoltData(1, "VIN1", 11, "50.5", "30", 1, t, t.AddHours(-1), "W1"));
			bll.Add(new Model.BoltData(2, "VIN2", 22, "48", "31", 0, t.AddDays(1), t, "W2"));
		}

		[Fact]
		public void AddThenGetModelReadsEveryField()
		{
			var m = bll.GetModel(1);
			// The (short) cast makes the expected tuple's element types match the actual tuple's,
			// so the two tuples can compare equal.
			Assert.Equal(("VIN1", 11, "50.5", "30", (short)1, t, t.AddHours(-1), "W1"),
				(m.vin, m.dataid, m.torque, m.angle, m.ok, m.gettingtime, m.logintie, m.workerid));
			Assert.Null(bll.GetModel(3));
			Assert.True(bll.Exists(2));
			Assert.False(bll.Exists(3));
		}

		[Fact]
		public void UpdateChangesOnlyThatRecord()
		{
			// Every column of record 2 is replaced, and the next check confirms record 1 kept its
			// vin.
			bll.Update(new Model.BoltData(2, "VIN9", 99, "60", "45", 1, t, t, "W9"));
			var m = bll.GetModel(2);
			Assert.Equal(("VIN9", 99, "60", (short)1, "W9"), (m.vin, m.dataid, m.torque, m.ok, m.workerid));
			Assert.Equal("VIN1", bll.GetModel(1).vin);
		}

		[Fact]
		public void DeleteAndDeleteAllShrinkTheList()
		{
			bll.Delete(1);
			// After id 1 is deleted, only record 2 remains, so it is at index 0.
			Assert.Equal(2, bll.GetList(out long count)[0].id);
			Assert.Equal(1, count);
			bll.DeleteAll();
			Assert.Empty(bll.GetList(out count));
			Assert.Equal(0, count);
		}
	}
}
