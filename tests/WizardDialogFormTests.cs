/*
 * Drives a three-, two- or one-page TestWizardForm by clicking its buttons. The tests check the
 * order of the overrides reached, which page ends up selected and visible, and which of Back, Next
 * and Finish are enabled. They also check the caption the form builds from TitleBarText,
 * TitleStyle and the selected page's texts.
 */
using System;
using System.Windows.Forms;
using ActiproSoftware.Wizard;
using Xunit;

namespace ActiproSoftware.Wizard.Tests {

	/// <summary>
	/// Navigation and title bar text of a wizard dialog.
	/// </summary>
	public class WizardDialogFormTests {

		/// <summary>
		/// These positions must match the order of the array captured by
		/// TestWizardForm.OnLayoutButtons.
		/// </summary>
		private const int	Back = 0, Next = 1, Finish = 2, Cancel = 3, Help = 4;

		/// <summary>
		/// Compares all three states as one array, so a failure shows every mismatch at once.
		/// </summary>
		private static void AssertEnabled(TestWizardForm form, bool back, bool next, bool finish) {
			Assert.Equal(new bool[] { back, next, finish }, new bool[] { form.Buttons[Back].Enabled, form.Buttons[Next].Enabled, form.Buttons[Finish].Enabled });
		}

		[Fact]
		public void NextAndBackSelectThePagesAndReachTheOverrides() {
			using (TestWizardForm form = new TestWizardForm(3)) {
				Assert.Equal(0, form.WizardControl.SelectedIndex);
				AssertEnabled(form, false, true, false);
				form.Calls.Clear();

				// Next must reach Next, then SelectionChanging, then SelectionChanged, all for
				// page 1. Only the new page is left visible.
				form.Buttons[Next].PerformClick();
				Assert.Equal(new string[] { "Next 1", "Changing 1", "Changed" }, form.Calls.ToArray());
				Assert.Same(form.WizardControl.Pages[1], form.WizardControl.SelectedPage);
				Assert.True(form.WizardControl.Pages[1].Visible);
				Assert.False(form.WizardControl.Pages[0].Visible);
				AssertEnabled(form, true, true, false);

				form.Buttons[Next].PerformClick();
				// On the last page Next is disabled and Finish enabled.
				AssertEnabled(form, true, false, true);
				form.Calls.Clear();
				form.Buttons[Back].PerformClick();
				Assert.Equal(new string[] { "Back 1", "Changing 1", "Changed" }, form.Calls.ToArray());
				Assert.Equal(1, form.WizardControl.SelectedIndex);
			}
		}

		[Fact]
		public void ACancelInNextOrSelectionChangingKeepsThePage() {
			using (TestWizardForm form = new TestWizardForm(2)) {
				form.CancelNext = true;
				form.Calls.Clear();
				// A cancel in OnNextButtonClick stops before SelectionChanging is reached.
				form.Buttons[Next].PerformClick();
				Assert.Equal(new string[] { "Next 1" }, form.Calls.ToArray());
				Assert.Equal(0, form.WizardControl.SelectedIndex);

				form.CancelNext = false;
				form.CancelSelectionChanging = true;
				form.Calls.Clear();
				// A cancel in OnSelectionChanging keeps page 0 selected and visible, and leaves
				// the button states as before.
				form.Buttons[Next].PerformClick();
				Assert.Equal(new string[] { "Next 1", "Changing 1" }, form.Calls.ToArray());
				Assert.Equal(0, form.WizardControl.SelectedIndex);
				Assert.True(form.WizardControl.Pages[0].Visible);
				AssertEnabled(form, false, true, false);
			}
		}

		[Fact]
		public void FinishCancelAndHelpOnlyReachTheirOverrides() {
			using (TestWizardForm form = new TestWizardForm(1)) {
				// A lone page is both first and last, so only Finish is enabled.
				AssertEnabled(form, false, false, true);
				form.Calls.Clear();
				form.Buttons[Finish].PerformClick();
				form.Buttons[Cancel].PerformClick();
				form.Buttons[Help].PerformClick();
				// None of these clicks changes the selection or hides the form.
				Assert.Equal(new string[] { "Finish", "Cancel", "Help" }, form.Calls.ToArray());
				Assert.Equal(0, form.WizardControl.SelectedIndex);
				Assert.True(form.Visible);
			}
		}

		[Fact]
		public void TheTitleIsBuiltFromTitleBarTextAndTitleStyle() {
			using (TestWizardForm form = new TestWizardForm(3)) {
				form.Buttons[Next].PerformClick();
				// With the default TitleStyle the caption is "Wizard", even though page 1 is
				// selected.
				Assert.Equal("Wizard", form.Text);

				form.TitleStyle = WizardDialogTitleStyle.Step;
				// Step counts from 1: selected index 1 of 3 pages gives "Step 2 of 3".
				Assert.Equal("Wizard Step 2 of 3", form.Text);
				form.TitleBarText = "Setup";
				form.TitleStyle = WizardDialogTitleStyle.PageTitleBarText;
				Assert.Equal("Setup Title 1", form.Text);
				form.TitleStyle = WizardDialogTitleStyle.PageDescription;
				Assert.Equal("Setup Description 1", form.Text);
				form.TitleStyle = WizardDialogTitleStyle.PageCaption;
				Assert.Equal("Setup Caption 1", form.Text);
				// With a null TitleBarText only the page text remains, with no leading space.
				form.TitleBarText = null;
				Assert.Equal("Caption 1", form.Text);

				// A change to the selected page's caption updates the form text at once.
				form.WizardControl.SelectedPage.PageCaption = "Renamed";
				Assert.Equal("Renamed", form.Text);
			}
		}

	}

}
