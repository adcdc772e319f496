// Stand-in for the ERP's sign-in. The real UsersLogin comes from the ERP's login screen; this module only reads
// the signed-in user's employee code, which Program takes from the settings.
namespace Galnelin.Core.Users_Login
{
    public class UsersLogin
    {
        public string CodigoEmpleado { get; set; }
    }
}
