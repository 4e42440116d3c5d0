using Xunit;

namespace Tests
{
	/// <summary>
	/// Each test starts from a fresh database holding "admin" (id 1) and "worker" (id 2).
	/// </summary>
	public class LoginTests
	{
		readonly BLL.Login bll = new BLL.Login();

		public LoginTests()
		{
			Db.Fresh();
			bll.Add(new Model.Login { id = 1, username = "admin", password = "a1" });
			bll.Add(new Model.Login { id = 2, username = "worker", password = "w1" });
		}

		[Fact]
		public void ExistsAndGetModelFindByUserName()
		{
			Assert.True(bll.Exists("worker"));
			Assert.False(bll.Exists("nobody"));
			var m = bll.GetModel("worker");
			// The lookup by username returns the second account's id and password.
			Assert.Equal((2, "w1"), (m.id, m.password));
			Assert.Null(bll.GetModel("nobody"));
		}

		[Fact]
		public void UpdateChangesOnlyThatAccount()
		{
			// Update matches on id 1, so only admin's password changes, and the next line checks
			// that worker's does not.
			bll.Update(new Model.Login { id = 1, username = "admin", password = "a2" });
			Assert.Equal("a2", bll.GetModel("admin").password);
			Assert.Equal("w1", bll.GetModel("worker").password);
		}

		[Fact]
		public void DeleteByIdRemovesTheAccount()
		{
			bll.Delete(1);
			Assert.False(bll.Exists("admin"));
			// Deleting id 1 leaves only "worker", so the list has one entry and count is 1.
			Assert.Equal("worker", bll.GetList(out long count)[0].username);
			Assert.Equal(1, count);
		}
	}
}
