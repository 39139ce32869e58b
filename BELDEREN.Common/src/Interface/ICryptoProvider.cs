/*
 * Contract behind Configuration.I_CP: Initialize comes first, then string encryption and
 * decryption, each also offered in single-column and column-array DataTable forms.
 */
using System.Data;

namespace BELDEREN.Common.Interface
{
	public interface ICryptoProvider
	{
        void Initialize();
        string EncryptString(string szIn);
        DataTable EncryptTable(DataTable dt, string EncryptColumn);
        DataTable EncryptTable(DataTable dt, string [] EncryptColumns);

        string DecryptString(string szIn);
        DataTable DecryptTable(DataTable dt, string DecryptColumn);
        DataTable DecryptTable(DataTable dt, string[] DecryptColumns);
    }
}
