/*
 * Drives the login dialog through answers queued in app.Logins, where each entry holds a user, a
 * password and a new password, and a null entry quits. The tests check the retry message for bad
 * logins and that quitting disposes the form before any reading. They also check that a new
 * password replaces the old one in Users.xml, and that About opens a single dialog.
 */
using System.IO;
using Xunit;

namespace XTHardwareConfig.Tests
{
	public class LoginTests
	{
		private const string Invalid = "Invalid user or password. Please retry or quit.";

		[Fact]
		public void AWrongPasswordAnUnknownUserOrNoUserShowTheDialogAgain()
		{
			App.Run(app =>
			{
				app.Logins.Enqueue(new[] { "service", "wrong", "" });
				app.Logins.Enqueue(new[] { "nobody", "xtconfig", "" });
				app.Logins.Enqueue(new[] { "", "", "" });
				app.Start();

				Assert.Equal(new[] { Invalid, Invalid, Invalid }, app.Messages);
				Assert.Contains("Reading current hardware configurations.", app.Log);
			});
		}

		[Fact]
		public void QuitEndsTheProgramBeforeTheConfigurationIsRead()
		{
			App.Run(app =>
			{
				app.Logins.Enqueue(null);
				app.Main();

				Assert.True(app.Form.IsDisposed);
				Assert.DoesNotContain("Reading", app.Log);
			});
		}

		[Fact]
		public void ANewPasswordIsSavedAndOnlyItOpensTheFormNextTime()
		{
			App.Run(app =>
			{
				string users = app.Read("Users.xml");
				app.Logins.Enqueue(new[] { "service", "xtconfig", "s3cret" });
				app.Start();
				Assert.Equal(new[] { "Your new password has been saved. Please use it for your future logins." }, app.Messages);
				Assert.NotEqual(users, app.Read("Users.xml"));
				app.Form.Dispose();

				app.Messages.Clear();
				app.Logins.Enqueue(new[] { "service", "xtconfig", "" });
				app.Logins.Enqueue(new[] { "service", "s3cret", "" });
				app.Start();
				// After the change the old password fails once and the new one opens the form,
				// which uses up both queued entries.
				Assert.Equal(new[] { Invalid }, app.Messages);
				Assert.Equal(0, app.Logins.Count);
			});
		}

		[Fact]
		public void AboutShowsTheAboutBox()
		{
			App.Run(app =>
			{
				app.Start();
				app.Click("buttonAbout");

				Assert.StartsWith("About ", Assert.Single(app.Dialogs));
			});
		}
	}
}
