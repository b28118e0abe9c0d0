using System.Runtime.InteropServices;

namespace AxPDFXEdit
{
    public delegate void _IPXV_ControlEvents_OnEventEventHandler(object sender, _IPXV_ControlEvents_OnEventEvent e);

    /// <summary>
    /// The arguments of one OnEvent: the id of the component's event.
    /// </summary>
    public class _IPXV_ControlEvents_OnEventEvent
    {
        public int nEventID;

        public _IPXV_ControlEvents_OnEventEvent(int nEventID)
        {
            this.nEventID = nEventID;
        }
    }

    /// <summary>
    /// The sink that CreateSink hands to the component. Each event it receives is passed on to the
    /// control's OnEvent handlers, with the control as the sender.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPXV_ControlEventMulticaster : PDFXEdit._IPXV_ControlEvents
    {
        private AxPXV_Control parent;

        public AxPXV_ControlEventMulticaster(AxPXV_Control parent)
        {
            this.parent = parent;
        }

        public virtual void OnEvent(int nEventID)
        {
            _IPXV_ControlEvents_OnEventEvent onEventEvent = new _IPXV_ControlEvents_OnEventEvent(nEventID);
            parent.RaiseOnOnEvent(parent, onEventEvent);
        }
    }
}
