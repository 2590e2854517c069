/*
 * Stores, reads and deletes secrets through the advapi32 credential functions, with each call
 * finishing synchronously inside a completed task. The service and account methods build a target
 * with Target and then go through the key methods, so both sets reach the same credentials. Write
 * gives CredWrite an unmanaged copy of the secret and frees it afterwards. Read copies the native
 * blob into a managed string before it releases the buffer.
 */
using System.Runtime.InteropServices;
using CorUI.Services.Keychain;

namespace CorUI.Wpf;

/// <summary>
/// Keeps secrets in the Windows Credential Manager as generic credentials of the local machine.
/// A key is the credential's target; a service and account pair is the target "service/account"
/// with the account as its user name. Secrets are stored as UTF-16 text.
/// </summary>
public sealed class WpfKeychainService : IKeychainService
{
    private const int CredTypeGeneric = 1;
    private const int CredPersistLocalMachine = 2;

    public Task<bool> Store(string key, string value) => Task.FromResult(Write(key, value, null));

    public Task<string?> Retrieve(string key) => Task.FromResult(Read(key));

    public Task<bool> Delete(string key) => Task.FromResult(CredDelete(key, CredTypeGeneric, 0));

    /// <summary>
    /// Presence is tested by reading the secret, so a credential with an empty blob still counts:
    /// Read gives an empty string for it, not null.
    /// </summary>
    public Task<bool> Contains(string key) => Task.FromResult(Read(key) is not null);

    public Task<bool> StoreCredential(string service, string account, string password)
        => Task.FromResult(Write(Target(service, account), password, account));

    /// <summary>
    /// Lookup goes by target only and the stored user name is not compared, so Store("svc/acct", x)
    /// is read back by RetrievePassword("svc", "acct").
    /// </summary>
    public Task<string?> RetrievePassword(string service, string account) => Retrieve(Target(service, account));

    public Task<bool> DeleteCredential(string service, string account) => Delete(Target(service, account));

    public Task<bool> ContainsCredential(string service, string account) => Contains(Target(service, account));

    /// <summary>
    /// No escaping is done, so ("a/b", "c") and ("a", "b/c") both give "a/b/c" and name one
    /// credential.
    /// </summary>
    private static string Target(string service, string account) => $"{service}/{account}";

    private static bool Write(string target, string secret, string? userName)
    {
        var blob = Marshal.StringToCoTaskMemUni(secret);
        try
        {
            // CredentialBlobSize counts bytes and leaves out the trailing null that
            // StringToCoTaskMemUni adds, so "abc" gives 6.
            var credential = new Credential
            {
                Type = CredTypeGeneric,
                TargetName = target,
                CredentialBlobSize = secret.Length * sizeof(char),
                CredentialBlob = blob,
                Persist = CredPersistLocalMachine,
                UserName = userName
            };
            // Overwrites an existing credential with the same target.
            return CredWrite(ref credential, 0);
        }
        finally
        {
            // Freed after CredWrite returns, whether or not it succeeded.
            Marshal.FreeCoTaskMem(blob);
        }
    }

    /// <summary>
    /// Null when no credential has this target.
    /// </summary>
    private static string? Read(string target)
    {
        // A missing target and any other CredRead failure both end here as null.
        if (!CredRead(target, CredTypeGeneric, 0, out var pointer))
        {
            return null;
        }

        try
        {
            var credential = Marshal.PtrToStructure<Credential>(pointer);
            // The byte count is halved back to characters, so a 6-byte blob reads as 3 characters.
            return credential.CredentialBlob == IntPtr.Zero
                ? string.Empty
                : Marshal.PtrToStringUni(credential.CredentialBlob, credential.CredentialBlobSize / sizeof(char));
        }
        finally
        {
            // The buffer comes from CredRead and goes back through CredFree only after the string
            // has been copied out.
            CredFree(pointer);
        }
    }

    /// <summary>
    /// CREDENTIALW of wincred.h.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct Credential
    {
        /// <summary>
        /// Field order and types follow the native layout that sequential marshalling depends on;
        /// moving or dropping a field shifts every later offset.
        /// </summary>
        public int Flags;
        public int Type;
        public string TargetName;
        public string? Comment;
        public System.Runtime.InteropServices.ComTypes.FILETIME LastWritten;
        public int CredentialBlobSize;
        public IntPtr CredentialBlob;
        public int Persist;
        public int AttributeCount;
        public IntPtr Attributes;
        public string? TargetAlias;
        public string? UserName;
    }

    /// <summary>
    /// The W entry points take UTF-16 strings, which matches CharSet.Unicode here and on the
    /// struct.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "CredReadW", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern bool CredRead(string target, int type, int flags, out IntPtr credential);

    [DllImport("advapi32.dll", EntryPoint = "CredWriteW", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern bool CredWrite(ref Credential credential, int flags);

    [DllImport("advapi32.dll", EntryPoint = "CredDeleteW", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern bool CredDelete(string target, int type, int flags);

    [DllImport("advapi32.dll")]
    private static extern void CredFree(IntPtr buffer);
}
