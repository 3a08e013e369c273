/*
 * Checks the main window as it starts from the shipped dcontrol.ini: no message box, the default
 * barrier bits of both lanes, lane 2 disabled, and toolbar items whose bounds do not overlap.
 */
using Xunit;
using System.Linq;
using System.Windows.Forms;

namespace RaceControl.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowStartsWithShippedIni()
		{
			Ui.Run(main =>
			{
				Assert.Empty(Ui.Boxes);
				Assert.Equal(0x01, main.Bahn1.LsStart.bAdresse);
				Assert.Equal(0x04, main.Bahn1.LsZiel.bAdresse);
				Assert.Equal(0x10, main.Bahn2.LsStart.bAdresse);
				Assert.Equal(0x80, main.Bahn2.LsZGeschw.bAdresse);
				Assert.False(main.Get<GroupBox>("groupBoxBahn2").Enabled);
				Assert.False(main.Get<Button>("btnFreigabe2").Enabled);
				var items = main.Get<ToolStrip>("toolStrip1").Items.Cast<ToolStripItem>().ToList();
				foreach (var a in items)
					Assert.DoesNotContain(items, b => b != a && b.Bounds.IntersectsWith(a.Bounds));
			});
		}
	}
}
