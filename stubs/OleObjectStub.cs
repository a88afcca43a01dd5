// A stand-in for the report engine's COM server: an OLE object control (IDDOleObj). It embeds a file's
// bytes, and records in Log what would open a dialog or the object's own program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace DDActiveReports.Stubs
{
    [ProgId("DDActiveReports.OLEObject")]
    public class OleObjectStub : IDDOleObj
    {
        static readonly List<(string name, int id)> verbs = new List<(string name, int id)> { ("Edit", 0), ("Open", -2) };
        byte[] data;
        string fileName;
        object value;

        public List<string> Log { get; } = new List<string>();

        public void _CreateEmbedded() => CreateEmbedded();

        public void CreateEmbedded(object FileName = null)
        {
            fileName = FileName as string;
            data = fileName == null ? new byte[0] : File.ReadAllBytes(fileName);
        }

        public void InsertObject() => Log.Add("InsertObject");
        public void Edit() => Log.Add("Edit");
        public void Open() => Log.Add("Open");
        public void GetVerbName(int Index, out string Name) => Name = verbs[StubIndex.Find(verbs, Index, verb => null)].name;
        public uint GetVerbFlag(int Index) => 0;
        public uint GetVerbAttrib(int Index) => 0;
        public int GetVerbID(int Index) => verbs[StubIndex.Find(verbs, Index, verb => null)].id;

        public void DoVerb(int ID)
        {
            int index = verbs.FindIndex(verb => verb.id == ID);
            if (index < 0)
                throw new COMException("No verb has the ID " + ID + ".");
            Log.Add("DoVerb " + verbs[index].name);
        }

        public string GetUserType(short Type) => fileName == null ? "" : Path.GetExtension(fileName).TrimStart('.').ToUpperInvariant() + " File";
        public IntPtr get_Value() => value == null ? IntPtr.Zero : Marshal.GetIUnknownForObject(value);
        public void set_Value(ref object retval) => value = retval;
    }
}
