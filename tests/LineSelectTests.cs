/*
 * Runs xUnit facts against the LineSelect form, each on a fresh instance: its icon and sixteen
 * line boxes, the quit button, and a background mouse press. The drag fact asserts nothing and
 * fails only if the press throws.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace usbla.Tests
{
	public class LineSelectTests
	{
		[Fact]
		public void OpensWithItsIconAndLinesZeroToSevenOn()
		{
			using (LineSelect select = new LineSelect())
			{
				select.Show();
				Assert.NotNull(select.Icon);
				for (int i = 0; i < 16; i++)
					Assert.Equal(i < 8, select.Lines[i].Checked);
			}
		}

		[Fact]
		public void LinesHoldsTheBoxOfEachLineNumber()
		{
			using (LineSelect select = new LineSelect())
			{
				for (int i = 0; i < 16; i++)
				{
					Assert.Equal("Line" + i, select.Lines[i].Name);
					Assert.Same(select.Controls["Line" + i], select.Lines[i]);
				}
			}
		}

		[Fact]
		public void XButtonClosesTheWindow()
		{
			// No using block here, because clicking quit is expected to dispose the form, which
			// the last assertion checks.
			LineSelect select = new LineSelect();
			bool closing = false;
			select.FormClosing += delegate { closing = true; };
			select.Show();
			((Button)select.Controls["quit"]).PerformClick();
			Assert.True(closing);
			Assert.True(select.IsDisposed);
		}

		[Fact]
		public void LeftPressOnTheBackgroundStartsADrag()
		{
			using (LineSelect select = new LineSelect())
			{
				select.Show();
				// Raises the form's MouseDown event, as a press on its background does.
				MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
				// A single left press at client point (50, 120); an exception from the handler
				// arrives wrapped in a TargetInvocationException.
				onMouseDown.Invoke(select, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 50, 120, 0) });
			}
		}
	}
}
