/*
 * Asynchronous key-value storage with a matching getter and setter for each of four types: bool,
 * string, float and int.
 */
namespace CorUI.Services.ViewStorage;

public interface IViewStorage
{
    Task<bool>   GetBool(string key);
    Task<string> GetString(string key);
    Task<float>  GetFloat(string key);
    Task<int>    GetInt(string key);

    Task SetBool(string key, bool value);
    Task SetString(string key, string value);
    Task SetFloat(string key, float value);
    Task SetInt(string key, int value);
}
