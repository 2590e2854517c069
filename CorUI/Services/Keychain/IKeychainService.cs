/*
 * Asynchronous secret-store contract with two addressing schemes: single string keys, and
 * credentials keyed by a service and account pair. Store and delete calls report success as a
 * boolean.
 */
namespace CorUI.Services.Keychain;

public interface IKeychainService
{
    Task<bool> Store(string key, string value);
    Task<string?> Retrieve(string key);
    Task<bool> Delete(string key);
    Task<bool> Contains(string key);
    Task<bool> StoreCredential(string service, string account, string password);
    Task<string?> RetrievePassword(string service, string account);
    Task<bool> DeleteCredential(string service, string account);
    Task<bool> ContainsCredential(string service, string account);
}
