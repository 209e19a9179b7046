using Microsoft.VisualBasic;
using calsaVex.My;
using Xunit;

namespace calsaVex.Tests
{
	public class FileTests : ProgramTest
	{
		static string[] Row(int row)
		{
			var cells = new string[6];
			for (int c = 0; c < 6; c++)
				cells[c] = Grid.Rows[row].Cells[c].Value.ToString();
			return cells;
		}

		[Fact]
		public void OpenListsTheChannelsAndAppendAddsAfterThem()
		{
			Assert.True(Load("t,a,b\r\n0,1.5,-2\r\n1,2.5,4\r\n"));
			Assert.Equal(3, Grid.Rows.Count);
			Assert.Equal(new[] { "data.csv", "a", "1.5", "2.5", "0", "1" }, Row(1));
			Assert.Equal(new[] { "data.csv", "b", "-2", "4", "0", "2" }, Row(2));

			Assert.True(Load("x,c\r\n5,7\r\n6,9\r\n", true, "second.csv"));
			Assert.Equal(5, Grid.Rows.Count);
			Assert.Equal(new[] { "second.csv", "c", "7", "9", "1", "1" }, Row(4));

			Assert.True(Load("u,d\r\n0,3\r\n", false, "third.csv"));
			Assert.Equal(2, Grid.Rows.Count);
			Assert.Equal("third.csv", Row(0)[0]);
		}

		[Fact]
		public void FindSelectedGivesTheRowsFromTheTopDown()
		{
			Load("t,a,b\r\n0,1,2\r\n");
			Select(2, 0);
			Assert.Equal(new[] { 0, 2 }, MyProject.Forms.frmGrid.FindSelected());
			Grid.ClearSelection();
			Assert.Equal(-1, Information.UBound(MyProject.Forms.frmGrid.FindSelected(), 1));
		}

		[Theory]
		[InlineData("t,a\r\n0,1\r\n1,2\r\n\r\n")]
		[InlineData("t,a\r\n0,1\r\n1,2\r\nEnd of data\r\n")]
		[InlineData("t,a\r\n0,1\r\n1,2\r\n3\r\n4,5\r\n")]
		[InlineData("t,a\r\n0,1\r\n0.5,7,8\r\n1,2\r\n")]
		public void EveryGoodRowUpToALineThatStopsTheScanIsKeptInOrder(string contents)
		{
			Assert.True(Load(contents));
			Assert.Equal(1, frmGlobal.rawData[0].points);
			Assert.Equal(2f, frmGlobal.rawData[0].data[1, 1]);
		}

		[Fact]
		public void AnEmptyHeaderOnlyOrUnreadableFileStoresNothing()
		{
			bool ok = true;
			var messages = Answering(() =>
			{
				ok = Load("") | Load("t,a\r\n") | Load("t,a");
				ok |= main.ReadDataFromFile("/no/such/folder/x.csv", "x.csv", false);
			});
			Assert.False(ok);
			Assert.Single(messages);
		}
	}
}
