using System.Runtime.InteropServices;

partial class CPonceau
{
	/// <summary>
	/// Drops the culvert dialog, the one object CPonceau creates and holds; the document and the facade belong to
	/// the caller.
	/// </summary>
	private void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
			m_pDlg = null;
	}
}
