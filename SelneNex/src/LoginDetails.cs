/*
 * Plain settable container for a user's login data: user and branch ids, branch name, role, full
 * name, user name and password.
 */
namespace SelneNex
{
    public class LoginDetails
    {
        public int UserId { get; set; }
        public int BranchId { get; set; }
        public int BranchName { get; set; }
        public int Role { get; set; }
        public string FullName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public LoginDetails() { }
    }
}
