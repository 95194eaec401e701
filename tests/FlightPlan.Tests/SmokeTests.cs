using System.Windows.Forms;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void MessageBoxIsAnswered()
		{
			DialogResult r = DialogResult.None;
			Messages.Clear();
			WithDialogs(() => { r = MessageBox.Show("hello there", "cap", MessageBoxButtons.YesNo); }, null, DialogResult.Yes);
			Assert.Equal(DialogResult.Yes, r);
			Assert.Contains("hello there", Messages);
		}
	}
}
