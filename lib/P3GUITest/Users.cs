using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace P3GUITest
{
	public enum userLoginResult { userLoginCanceled, userLoginConnectFail, userLoginOK }

	/// <summary>What a user may do; the users file gives each user one.</summary>
	public enum IDType { Guest, Operator, Service }

	public enum UserStatus { OK, UserNotFound, InvalidPassword }

	/// <summary>
	/// The users file (Users.xml in the given folder): an ID, a type and the SHA-256 of the password
	/// of each user.
	/// </summary>
	public class Users
	{
		private readonly string fileName;
		private readonly XDocument doc;
		private string currentUser = "";

		public Users(string folder)
		{
			fileName = Path.Combine(folder, "Users.xml");
			doc = File.Exists(fileName) ? XDocument.Load(fileName) : new XDocument(new XElement("Users"));
		}

		public UserStatus CheckUser(string id, string password, out IDType type)
		{
			type = IDType.Guest;
			XElement user = Find(id);
			if (user == null)
				return UserStatus.UserNotFound;
			if ((string)user.Attribute("Password") != Hash(password))
				return UserStatus.InvalidPassword;
			type = (IDType)Enum.Parse(typeof(IDType), (string)user.Attribute("Type"));
			currentUser = id;
			return UserStatus.OK;
		}

		/// <summary>The ID of the user that last logged in, or "" before that.</summary>
		public string GetCurrentUser()
		{
			return currentUser;
		}

		public void UpdateUserPassword(string id, string newPassword)
		{
			XElement user = Find(id);
			if (user != null)
				user.SetAttributeValue("Password", Hash(newPassword));
		}

		public void SaveUsers()
		{
			doc.Save(fileName);
		}

		private XElement Find(string id)
		{
			return doc.Root.Elements("User").FirstOrDefault(u => (string)u.Attribute("ID") == id && id != "");
		}

		private static string Hash(string password)
		{
			using (SHA256 sha = SHA256.Create())
				return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""))).Replace("-", "").ToLowerInvariant();
		}
	}
}
