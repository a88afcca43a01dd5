// A stand-in for the report engine's COM server: a section's controls (IControls). Add makes the stub
// whose ProgId it is given, as the engine makes the control registered under it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace DDActiveReports.Stubs
{
    public class ControlsStub : IControls
    {
        const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        readonly List<object> controls = new List<object>();

        public short Count() => (short)controls.Count;
        public object Item(ref object Index) => controls[StubIndex.Find(controls, Index, ProgId)];
        public void Remove(ref object Index) => controls.RemoveAt(StubIndex.Find(controls, Index, ProgId));
        public IEnumerator GetEnumerator() => controls.GetEnumerator();

        public object Add(string progID)
        {
            var type = GetType().Assembly.GetTypes().FirstOrDefault(stub => ProgId(stub) == progID)
                ?? throw new COMException("No control is registered as " + progID + ".", REGDB_E_CLASSNOTREG);
            var control = Activator.CreateInstance(type);
            controls.Add(control);
            return control;
        }

        static string ProgId(object control) => ProgId(control.GetType());

        static string ProgId(Type stub) => ((ProgIdAttribute)Attribute.GetCustomAttribute(stub, typeof(ProgIdAttribute)))?.Value;
    }
}
