/*
 * Request to change a user's ActiveDirectory configurations in one call. UserId and a non-null
 * list are required, and MinLength(1) makes validation reject an empty list. Each entry is a
 * PartialUpdate that must carry ActiveDirectoryId, and its setters notify through
 * OnPropertyChanged after storing the value.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
  public class UpdateUserActiveDirectory
  {
		[JsonProperty(Required = Required.Always)]
    public long UserId { get; set; }
    [MinLength(1)]
    [JsonProperty(Required = Required.Always)]
    public List<UpdateActiveDirectoryConfiguration> ActiveDirectoryConfigurations { get; set; }
  }

  public class UpdateActiveDirectoryConfiguration : PartialUpdate
  {
    private int _activeDirectoryId;
    private string _sid;
    private string _ldap;
    private string _username;

    [JsonProperty(Required = Required.Always)]
    public int ActiveDirectoryId { get { return _activeDirectoryId; } set { _activeDirectoryId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActiveDirectoryId))); } }
    /// <summary>
    /// SID, LDAP and Username keep the same 60, 500 and 100 character limits as in
    /// GetUserActiveDirectoryConfiguration.
    /// </summary>
    [StringLength(60)]
    public string SID { get { return _sid; } set { _sid = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SID))); } }
    [StringLength(500)]
    public string LDAP { get { return _ldap; } set { _ldap = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(LDAP))); } }
    [StringLength(100)]
    public string Username { get { return _username; } set { _username = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Username))); } }
  }
}
