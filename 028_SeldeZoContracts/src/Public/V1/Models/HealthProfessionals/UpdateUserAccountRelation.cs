/*
 * Optional account-relation block of UpdateUser. Once the block is sent, IsMainAccount must be
 * present and non-null, while MainAccountId may be omitted or null. Setters notify through
 * OnPropertyChanged after storing the value.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
  public class UpdateUserAccountRelation : PartialUpdate
  {
    private bool _isMainAccount;
    private long? _mainAccountId;

    [JsonProperty(Required = Required.Always)]
    public bool IsMainAccount { get { return _isMainAccount; } set { _isMainAccount = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsMainAccount))); } }
    public long? MainAccountId { get { return _mainAccountId; } set { _mainAccountId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MainAccountId))); } }
  }
}
