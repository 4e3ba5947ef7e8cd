/*
 * A single password check that receives both the plain password and a hashed password.
 */
namespace SeldeZo.Domain.HealthProfessionals.Models
{
    public interface IPasswordRule
  {

    bool IsValid(string password, string hashedPassword);
  }

}
