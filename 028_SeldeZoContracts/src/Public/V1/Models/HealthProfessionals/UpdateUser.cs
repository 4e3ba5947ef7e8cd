/*
 * Partial-update request for a user account. Id is required, while Username (at most 80
 * characters), Password (at most 50) and the nested account relation are optional. Setters store
 * the value and then call OnPropertyChanged with the property name.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
  public class UpdateUser : PartialUpdate
	{
    private long _id;
    private string _username;
    private string _password;
    private UpdateUserAccountRelation _userAccountRelation;

		[JsonProperty(Required = Required.Always)]
		public long Id { get { return _id; } set { _id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); } }
    [StringLength(80)]
    public string Username { get { return _username; } set { _username = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Username))); } }
    [StringLength(50)]
    public string Password { get { return _password; } set { _password = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Password))); } }
    /// <summary>
    /// A nested PartialUpdate; when this block is sent, its IsMainAccount key must be included.
    /// </summary>
    public UpdateUserAccountRelation UserAccountRelation { get { return _userAccountRelation; } set { _userAccountRelation = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(UserAccountRelation))); } }
	}
}
