/*
 * Checks three helpers that need no database: quoting for SQL, turning a caret-separated selection
 * into an SQL IN list, and the start-before-end date check.
 */
using System;
using Xunit;

namespace SylaZo.Tests
{
	public class CoreRulesTests
	{
		[Fact]
		public void SqlDelimitDoublesApostrophes()
		{
			Assert.Equal("O''Neil''s", DBInteractions.SQLDELIMIT("O'Neil's"));
		}

		[Fact]
		public void SplitCwocBaanBuildsAnInListAndSkipsTheLeadingEmptyField()
		{
			Assert.Equal("('C1','O''B')", DBInteractions.SplitCwocBaan("^C1^O'B"));
			// The helper drops the field before the first caret, so a value with no caret leaves
			// nothing to list and gives an empty string.
			Assert.Equal("", DBInteractions.SplitCwocBaan("C1"));
		}

		[Fact]
		public void StartMayEqualEndOnlyWhenAllowed()
		{
			DateTime d = new DateTime(2026, 12, 14, 8, 0, 0);
			Assert.True(GeneralHelper.ValidateStartDateEndDate(d, d, true));
			Assert.False(GeneralHelper.ValidateStartDateEndDate(d, d, false));
			Assert.False(GeneralHelper.ValidateStartDateEndDate(d.AddHours(1), d, true));
		}
	}
}
