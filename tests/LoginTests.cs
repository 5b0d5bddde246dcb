
using Xunit;

namespace EcoSystemProgrammer.Tests
{
    public class LoginTests
    {
        [Fact]
        public void DefaultPinOpensMainMenuAndEndSessionLogsOut()
        {
            using (Session s = new Session())
            {
                MainMenu menu = s.LogIn();
                Assert.Equal(Screen.AdminUser, Screen.SelectedUser);
                Session.Click(menu.btn_Left);
                Session.Click(s.On<EndSession>().btnYes);
                Assert.Equal("", s.On<Login.Login>().txtPin.Text);
                Assert.Equal("", Screen.SelectedUser);
            }
        }
    }
}
