using Xunit;

namespace XTHardwareConfig.Tests
{
	public class LoginTests
	{
		[Fact]
		public void AWrongPasswordShowsTheDialogAgain()
		{
			App.Run(app =>
			{
				app.Logins.Enqueue(new[] { "service", "wrong", "" });
				app.Start();
				Assert.Equal(new[] { "Invalid user or password. Please retry or quit." }, app.Messages);
				Assert.Contains("Reading current hardware configurations.", app.Log);
			});
		}
	}
}
