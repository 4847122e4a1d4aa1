/*
 * Connects the host application's event callbacks to .NET handlers. The host calls the no-argument
 * methods of _IApplicationEvents on a sink object. _IApplicationEvents_SinkHelper implements those
 * methods and invokes whichever of its delegate fields is set, doing nothing for the rest. Code
 * that subscribes goes through _IApplicationEvents_Event. The provider implements that interface's
 * add and remove accessors and passes each handler on to its own add_ and remove_ methods. Every
 * event appears under one name in six places: interface method, delegate type, event, provider
 * accessor pair, sink field and sink method, so adding or renaming an event means changing all six
 * together.
 */
namespace FeatureCAM {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface of the application events: the host calls these methods on each sink
    /// advised on its connection point. The files give no argument list for them, so each takes
    /// none. The IID is the one the provider's Init looks up.
    /// </summary>
    [Guid("1F507C48-48F6-4B31-B183-D3FABA8EA736")]
    public interface _IApplicationEvents {
        /// <summary>
        /// If the host calls through the vtable rather than by name, declaration order sets each
        /// member's slot. New members therefore belong at the end, and existing ones must not be
        /// moved or removed. None takes arguments or returns a value, so the host passes no event
        /// data through them.
        /// </summary>
        void FeatureEdit();
        void PreToolpathCreate();
        void SideRecogAfterCreate();
        void DocumentOpen();
        void DocumentNew();
        void DocumentActivate();
        void DocumentDeactivate();
        void DocumentBeforeClose();
        void DocumentBeforePrint();
        void DocumentBeforeSave();
        void HoleRecogAfterCreate();
        void HoleRecogBeforeCreate();
        void SimulationGougeDetected();
        void PostNCCreate();
        void UserFeatureVerify();
        void MillFeedSpeed();
        void UserOperationDefaultTool();
        void UserOperationFeedSpeed();
        void UserOperationToolPath();
        void StockMaterialChanged();
        void CreateAnnotationText();
        /// <summary>
        /// HoleRecogBeforeCreate2 is a separate member from HoleRecogBeforeCreate and sits well
        /// apart from it in slot order, after CreateAnnotationText.
        /// </summary>
        void HoleRecogBeforeCreate2();
        void SetupActivate();
        /// <summary>
        /// Start of the numbered Document members. Each ...2 member is its own slot, and the sink
        /// forwards it only to its own delegate. A handler on DocumentOpen is therefore not run
        /// when the host calls DocumentOpen2, and the reverse holds too.
        /// </summary>
        void DocumentOpen2();
        void DocumentNew2();
        void DocumentActivate2();
        void DocumentDeactivate2();
        void DocumentBeforeClose2();
        void DocumentBeforePrint2();
        void DocumentBeforeSave2();
        void PostNCSave();
        void NewFeatureCreate();
        void UserAttributeChanged();
        void ActionAfterImport();
        /// <summary>
        /// Last slot. A member added after it needs a matching delegate type, event, provider
        /// accessor pair, sink field and sink method.
        /// </summary>
        void PreNCCreate();
    }

    /// <summary>
    /// Each delegate type matches its interface method, with no parameters and no return value. A
    /// handler cannot return a result to the host, and it learns which event fired only from the
    /// event it was attached to.
    /// </summary>
    public delegate void _IApplicationEvents_FeatureEditEventHandler();
    public delegate void _IApplicationEvents_PreToolpathCreateEventHandler();
    public delegate void _IApplicationEvents_SideRecogAfterCreateEventHandler();
    public delegate void _IApplicationEvents_DocumentOpenEventHandler();
    public delegate void _IApplicationEvents_DocumentNewEventHandler();
    public delegate void _IApplicationEvents_DocumentActivateEventHandler();
    public delegate void _IApplicationEvents_DocumentDeactivateEventHandler();
    public delegate void _IApplicationEvents_DocumentBeforeCloseEventHandler();
    public delegate void _IApplicationEvents_DocumentBeforePrintEventHandler();
    public delegate void _IApplicationEvents_DocumentBeforeSaveEventHandler();
    public delegate void _IApplicationEvents_HoleRecogAfterCreateEventHandler();
    public delegate void _IApplicationEvents_HoleRecogBeforeCreateEventHandler();
    public delegate void _IApplicationEvents_SimulationGougeDetectedEventHandler();
    public delegate void _IApplicationEvents_PostNCCreateEventHandler();
    public delegate void _IApplicationEvents_UserFeatureVerifyEventHandler();
    public delegate void _IApplicationEvents_MillFeedSpeedEventHandler();
    public delegate void _IApplicationEvents_UserOperationDefaultToolEventHandler();
    public delegate void _IApplicationEvents_UserOperationFeedSpeedEventHandler();
    public delegate void _IApplicationEvents_UserOperationToolPathEventHandler();
    public delegate void _IApplicationEvents_StockMaterialChangedEventHandler();
    public delegate void _IApplicationEvents_CreateAnnotationTextEventHandler();
    /// <summary>
    /// The ...2 events get delegate types of their own even though every signature here is
    /// identical, which keeps each handler type tied to one event name.
    /// </summary>
    public delegate void _IApplicationEvents_HoleRecogBeforeCreate2EventHandler();
    public delegate void _IApplicationEvents_SetupActivateEventHandler();
    public delegate void _IApplicationEvents_DocumentOpen2EventHandler();
    public delegate void _IApplicationEvents_DocumentNew2EventHandler();
    public delegate void _IApplicationEvents_DocumentActivate2EventHandler();
    public delegate void _IApplicationEvents_DocumentDeactivate2EventHandler();
    public delegate void _IApplicationEvents_DocumentBeforeClose2EventHandler();
    public delegate void _IApplicationEvents_DocumentBeforePrint2EventHandler();
    public delegate void _IApplicationEvents_DocumentBeforeSave2EventHandler();
    public delegate void _IApplicationEvents_PostNCSaveEventHandler();
    public delegate void _IApplicationEvents_NewFeatureCreateEventHandler();
    public delegate void _IApplicationEvents_UserAttributeChangedEventHandler();
    public delegate void _IApplicationEvents_ActionAfterImportEventHandler();
    public delegate void _IApplicationEvents_PreNCCreateEventHandler();

    /// <summary>
    /// The events as .NET code subscribes to them on a host object. ComEventInterface names the
    /// provider that the runtime creates for that object to advise the sinks.
    /// </summary>
    [ComEventInterface(typeof(_IApplicationEvents), typeof(_IApplicationEvents_EventProvider))]
    public interface _IApplicationEvents_Event {
        /// <summary>
        /// Each event name equals the matching _IApplicationEvents method name. A += on an object
        /// cast to this interface goes through the provider's accessors instead of storing the
        /// handler on that object.
        /// </summary>
        event _IApplicationEvents_FeatureEditEventHandler FeatureEdit;
        event _IApplicationEvents_PreToolpathCreateEventHandler PreToolpathCreate;
        event _IApplicationEvents_SideRecogAfterCreateEventHandler SideRecogAfterCreate;
        event _IApplicationEvents_DocumentOpenEventHandler DocumentOpen;
        event _IApplicationEvents_DocumentNewEventHandler DocumentNew;
        event _IApplicationEvents_DocumentActivateEventHandler DocumentActivate;
        event _IApplicationEvents_DocumentDeactivateEventHandler DocumentDeactivate;
        event _IApplicationEvents_DocumentBeforeCloseEventHandler DocumentBeforeClose;
        event _IApplicationEvents_DocumentBeforePrintEventHandler DocumentBeforePrint;
        event _IApplicationEvents_DocumentBeforeSaveEventHandler DocumentBeforeSave;
        event _IApplicationEvents_HoleRecogAfterCreateEventHandler HoleRecogAfterCreate;
        event _IApplicationEvents_HoleRecogBeforeCreateEventHandler HoleRecogBeforeCreate;
        event _IApplicationEvents_SimulationGougeDetectedEventHandler SimulationGougeDetected;
        event _IApplicationEvents_PostNCCreateEventHandler PostNCCreate;
        event _IApplicationEvents_UserFeatureVerifyEventHandler UserFeatureVerify;
        event _IApplicationEvents_MillFeedSpeedEventHandler MillFeedSpeed;
        event _IApplicationEvents_UserOperationDefaultToolEventHandler UserOperationDefaultTool;
        event _IApplicationEvents_UserOperationFeedSpeedEventHandler UserOperationFeedSpeed;
        event _IApplicationEvents_UserOperationToolPathEventHandler UserOperationToolPath;
        event _IApplicationEvents_StockMaterialChangedEventHandler StockMaterialChanged;
        event _IApplicationEvents_CreateAnnotationTextEventHandler CreateAnnotationText;
        event _IApplicationEvents_HoleRecogBeforeCreate2EventHandler HoleRecogBeforeCreate2;
        event _IApplicationEvents_SetupActivateEventHandler SetupActivate;
        event _IApplicationEvents_DocumentOpen2EventHandler DocumentOpen2;
        event _IApplicationEvents_DocumentNew2EventHandler DocumentNew2;
        event _IApplicationEvents_DocumentActivate2EventHandler DocumentActivate2;
        event _IApplicationEvents_DocumentDeactivate2EventHandler DocumentDeactivate2;
        event _IApplicationEvents_DocumentBeforeClose2EventHandler DocumentBeforeClose2;
        event _IApplicationEvents_DocumentBeforePrint2EventHandler DocumentBeforePrint2;
        event _IApplicationEvents_DocumentBeforeSave2EventHandler DocumentBeforeSave2;
        event _IApplicationEvents_PostNCSaveEventHandler PostNCSave;
        event _IApplicationEvents_NewFeatureCreateEventHandler NewFeatureCreate;
        event _IApplicationEvents_UserAttributeChangedEventHandler UserAttributeChanged;
        event _IApplicationEvents_ActionAfterImportEventHandler ActionAfterImport;
        /// <summary>
        /// Last event, matching PreNCCreate, the last slot of _IApplicationEvents.
        /// </summary>
        event _IApplicationEvents_PreNCCreateEventHandler PreNCCreate;
    }

    /// <summary>
    /// The event accessors of the provider hand on to its add_ and remove_ methods.
    /// </summary>
    internal sealed partial class _IApplicationEvents_EventProvider {
        /// <summary>
        /// This is an explicit interface implementation, so the event is reachable only through an
        /// _IApplicationEvents_Event reference and not as a member of the provider type.
        /// </summary>
        event _IApplicationEvents_FeatureEditEventHandler _IApplicationEvents_Event.FeatureEdit {
            // The handler is passed on unchanged. Any work of connecting to the host happens
            // inside add_FeatureEdit, not in this accessor.
            add { this.add_FeatureEdit(value); }
            // Removal hands over exactly the delegate the caller gives. Delegates compare equal by
            // target and method, so removing needs the same method on the same target that was
            // added. A separately written lambda with the same body is a different method and does
            // not match.
            remove { this.remove_FeatureEdit(value); }
        }

        event _IApplicationEvents_PreToolpathCreateEventHandler _IApplicationEvents_Event.PreToolpathCreate {
            add { this.add_PreToolpathCreate(value); }
            remove { this.remove_PreToolpathCreate(value); }
        }

        event _IApplicationEvents_SideRecogAfterCreateEventHandler _IApplicationEvents_Event.SideRecogAfterCreate {
            add { this.add_SideRecogAfterCreate(value); }
            remove { this.remove_SideRecogAfterCreate(value); }
        }

        event _IApplicationEvents_DocumentOpenEventHandler _IApplicationEvents_Event.DocumentOpen {
            add { this.add_DocumentOpen(value); }
            remove { this.remove_DocumentOpen(value); }
        }

        event _IApplicationEvents_DocumentNewEventHandler _IApplicationEvents_Event.DocumentNew {
            add { this.add_DocumentNew(value); }
            remove { this.remove_DocumentNew(value); }
        }

        event _IApplicationEvents_DocumentActivateEventHandler _IApplicationEvents_Event.DocumentActivate {
            add { this.add_DocumentActivate(value); }
            remove { this.remove_DocumentActivate(value); }
        }

        event _IApplicationEvents_DocumentDeactivateEventHandler _IApplicationEvents_Event.DocumentDeactivate {
            add { this.add_DocumentDeactivate(value); }
            remove { this.remove_DocumentDeactivate(value); }
        }

        event _IApplicationEvents_DocumentBeforeCloseEventHandler _IApplicationEvents_Event.DocumentBeforeClose {
            add { this.add_DocumentBeforeClose(value); }
            remove { this.remove_DocumentBeforeClose(value); }
        }

        event _IApplicationEvents_DocumentBeforePrintEventHandler _IApplicationEvents_Event.DocumentBeforePrint {
            add { this.add_DocumentBeforePrint(value); }
            remove { this.remove_DocumentBeforePrint(value); }
        }

        event _IApplicationEvents_DocumentBeforeSaveEventHandler _IApplicationEvents_Event.DocumentBeforeSave {
            add { this.add_DocumentBeforeSave(value); }
            remove { this.remove_DocumentBeforeSave(value); }
        }

        event _IApplicationEvents_HoleRecogAfterCreateEventHandler _IApplicationEvents_Event.HoleRecogAfterCreate {
            add { this.add_HoleRecogAfterCreate(value); }
            remove { this.remove_HoleRecogAfterCreate(value); }
        }

        /// <summary>
        /// HoleRecogBeforeCreate and HoleRecogBeforeCreate2 below go to different add_ and remove_
        /// methods, so subscribing to one does not subscribe to the other.
        /// </summary>
        event _IApplicationEvents_HoleRecogBeforeCreateEventHandler _IApplicationEvents_Event.HoleRecogBeforeCreate {
            add { this.add_HoleRecogBeforeCreate(value); }
            remove { this.remove_HoleRecogBeforeCreate(value); }
        }

        event _IApplicationEvents_SimulationGougeDetectedEventHandler _IApplicationEvents_Event.SimulationGougeDetected {
            add { this.add_SimulationGougeDetected(value); }
            remove { this.remove_SimulationGougeDetected(value); }
        }

        event _IApplicationEvents_PostNCCreateEventHandler _IApplicationEvents_Event.PostNCCreate {
            add { this.add_PostNCCreate(value); }
            remove { this.remove_PostNCCreate(value); }
        }

        event _IApplicationEvents_UserFeatureVerifyEventHandler _IApplicationEvents_Event.UserFeatureVerify {
            add { this.add_UserFeatureVerify(value); }
            remove { this.remove_UserFeatureVerify(value); }
        }

        event _IApplicationEvents_MillFeedSpeedEventHandler _IApplicationEvents_Event.MillFeedSpeed {
            add { this.add_MillFeedSpeed(value); }
            remove { this.remove_MillFeedSpeed(value); }
        }

        event _IApplicationEvents_UserOperationDefaultToolEventHandler _IApplicationEvents_Event.UserOperationDefaultTool {
            add { this.add_UserOperationDefaultTool(value); }
            remove { this.remove_UserOperationDefaultTool(value); }
        }

        event _IApplicationEvents_UserOperationFeedSpeedEventHandler _IApplicationEvents_Event.UserOperationFeedSpeed {
            add { this.add_UserOperationFeedSpeed(value); }
            remove { this.remove_UserOperationFeedSpeed(value); }
        }

        event _IApplicationEvents_UserOperationToolPathEventHandler _IApplicationEvents_Event.UserOperationToolPath {
            add { this.add_UserOperationToolPath(value); }
            remove { this.remove_UserOperationToolPath(value); }
        }

        event _IApplicationEvents_StockMaterialChangedEventHandler _IApplicationEvents_Event.StockMaterialChanged {
            add { this.add_StockMaterialChanged(value); }
            remove { this.remove_StockMaterialChanged(value); }
        }

        event _IApplicationEvents_CreateAnnotationTextEventHandler _IApplicationEvents_Event.CreateAnnotationText {
            add { this.add_CreateAnnotationText(value); }
            remove { this.remove_CreateAnnotationText(value); }
        }

        event _IApplicationEvents_HoleRecogBeforeCreate2EventHandler _IApplicationEvents_Event.HoleRecogBeforeCreate2 {
            add { this.add_HoleRecogBeforeCreate2(value); }
            remove { this.remove_HoleRecogBeforeCreate2(value); }
        }

        event _IApplicationEvents_SetupActivateEventHandler _IApplicationEvents_Event.SetupActivate {
            add { this.add_SetupActivate(value); }
            remove { this.remove_SetupActivate(value); }
        }

        /// <summary>
        /// Each ...2 event forwards to its own add_ and remove_ pair, separate from the unnumbered
        /// event of the same name.
        /// </summary>
        event _IApplicationEvents_DocumentOpen2EventHandler _IApplicationEvents_Event.DocumentOpen2 {
            add { this.add_DocumentOpen2(value); }
            remove { this.remove_DocumentOpen2(value); }
        }

        event _IApplicationEvents_DocumentNew2EventHandler _IApplicationEvents_Event.DocumentNew2 {
            add { this.add_DocumentNew2(value); }
            remove { this.remove_DocumentNew2(value); }
        }

        event _IApplicationEvents_DocumentActivate2EventHandler _IApplicationEvents_Event.DocumentActivate2 {
            add { this.add_DocumentActivate2(value); }
            remove { this.remove_DocumentActivate2(value); }
        }

        event _IApplicationEvents_DocumentDeactivate2EventHandler _IApplicationEvents_Event.DocumentDeactivate2 {
            add { this.add_DocumentDeactivate2(value); }
            remove { this.remove_DocumentDeactivate2(value); }
        }

        event _IApplicationEvents_DocumentBeforeClose2EventHandler _IApplicationEvents_Event.DocumentBeforeClose2 {
            add { this.add_DocumentBeforeClose2(value); }
            remove { this.remove_DocumentBeforeClose2(value); }
        }

        event _IApplicationEvents_DocumentBeforePrint2EventHandler _IApplicationEvents_Event.DocumentBeforePrint2 {
            add { this.add_DocumentBeforePrint2(value); }
            remove { this.remove_DocumentBeforePrint2(value); }
        }

        event _IApplicationEvents_DocumentBeforeSave2EventHandler _IApplicationEvents_Event.DocumentBeforeSave2 {
            add { this.add_DocumentBeforeSave2(value); }
            remove { this.remove_DocumentBeforeSave2(value); }
        }

        event _IApplicationEvents_PostNCSaveEventHandler _IApplicationEvents_Event.PostNCSave {
            add { this.add_PostNCSave(value); }
            remove { this.remove_PostNCSave(value); }
        }

        event _IApplicationEvents_NewFeatureCreateEventHandler _IApplicationEvents_Event.NewFeatureCreate {
            add { this.add_NewFeatureCreate(value); }
            remove { this.remove_NewFeatureCreate(value); }
        }

        event _IApplicationEvents_UserAttributeChangedEventHandler _IApplicationEvents_Event.UserAttributeChanged {
            add { this.add_UserAttributeChanged(value); }
            remove { this.remove_UserAttributeChanged(value); }
        }

        event _IApplicationEvents_ActionAfterImportEventHandler _IApplicationEvents_Event.ActionAfterImport {
            add { this.add_ActionAfterImport(value); }
            remove { this.remove_ActionAfterImport(value); }
        }

        /// <summary>
        /// Last accessor pair; it has the same shape as every pair above.
        /// </summary>
        event _IApplicationEvents_PreNCCreateEventHandler _IApplicationEvents_Event.PreNCCreate {
            add { this.add_PreNCCreate(value); }
            remove { this.remove_PreNCCreate(value); }
        }
    }

    /// <summary>
    /// Sink handed to the host's application connection point, one per subscribed handler. The
    /// provider sets exactly one delegate on each helper, so a helper forwards one event and
    /// ignores the others. m_dwCookie is the cookie Advise returned, which remove hands to
    /// Unadvise.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IApplicationEvents_SinkHelper : _IApplicationEvents {
        /// <summary>
        /// There is one delegate field per event, and all are public, so any code holding the
        /// helper can set them. A null field means the matching sink method does nothing when the
        /// host calls it.
        /// </summary>
        public _IApplicationEvents_FeatureEditEventHandler m_FeatureEditDelegate;

        public _IApplicationEvents_PreToolpathCreateEventHandler m_PreToolpathCreateDelegate;

        public _IApplicationEvents_SideRecogAfterCreateEventHandler m_SideRecogAfterCreateDelegate;

        public _IApplicationEvents_DocumentOpenEventHandler m_DocumentOpenDelegate;

        public _IApplicationEvents_DocumentNewEventHandler m_DocumentNewDelegate;

        public _IApplicationEvents_DocumentActivateEventHandler m_DocumentActivateDelegate;

        public _IApplicationEvents_DocumentDeactivateEventHandler m_DocumentDeactivateDelegate;

        public _IApplicationEvents_DocumentBeforeCloseEventHandler m_DocumentBeforeCloseDelegate;

        public _IApplicationEvents_DocumentBeforePrintEventHandler m_DocumentBeforePrintDelegate;

        public _IApplicationEvents_DocumentBeforeSaveEventHandler m_DocumentBeforeSaveDelegate;

        public _IApplicationEvents_HoleRecogAfterCreateEventHandler m_HoleRecogAfterCreateDelegate;

        public _IApplicationEvents_HoleRecogBeforeCreateEventHandler m_HoleRecogBeforeCreateDelegate;

        public _IApplicationEvents_SimulationGougeDetectedEventHandler m_SimulationGougeDetectedDelegate;

        public _IApplicationEvents_PostNCCreateEventHandler m_PostNCCreateDelegate;

        public _IApplicationEvents_UserFeatureVerifyEventHandler m_UserFeatureVerifyDelegate;

        public _IApplicationEvents_MillFeedSpeedEventHandler m_MillFeedSpeedDelegate;

        public _IApplicationEvents_UserOperationDefaultToolEventHandler m_UserOperationDefaultToolDelegate;

        public _IApplicationEvents_UserOperationFeedSpeedEventHandler m_UserOperationFeedSpeedDelegate;

        public _IApplicationEvents_UserOperationToolPathEventHandler m_UserOperationToolPathDelegate;

        public _IApplicationEvents_StockMaterialChangedEventHandler m_StockMaterialChangedDelegate;

        public _IApplicationEvents_CreateAnnotationTextEventHandler m_CreateAnnotationTextDelegate;

        public _IApplicationEvents_HoleRecogBeforeCreate2EventHandler m_HoleRecogBeforeCreate2Delegate;

        public _IApplicationEvents_SetupActivateEventHandler m_SetupActivateDelegate;

        public _IApplicationEvents_DocumentOpen2EventHandler m_DocumentOpen2Delegate;

        public _IApplicationEvents_DocumentNew2EventHandler m_DocumentNew2Delegate;

        public _IApplicationEvents_DocumentActivate2EventHandler m_DocumentActivate2Delegate;

        public _IApplicationEvents_DocumentDeactivate2EventHandler m_DocumentDeactivate2Delegate;

        public _IApplicationEvents_DocumentBeforeClose2EventHandler m_DocumentBeforeClose2Delegate;

        public _IApplicationEvents_DocumentBeforePrint2EventHandler m_DocumentBeforePrint2Delegate;

        public _IApplicationEvents_DocumentBeforeSave2EventHandler m_DocumentBeforeSave2Delegate;

        public _IApplicationEvents_PostNCSaveEventHandler m_PostNCSaveDelegate;

        public _IApplicationEvents_NewFeatureCreateEventHandler m_NewFeatureCreateDelegate;

        public _IApplicationEvents_UserAttributeChangedEventHandler m_UserAttributeChangedDelegate;

        public _IApplicationEvents_ActionAfterImportEventHandler m_ActionAfterImportDelegate;

        public _IApplicationEvents_PreNCCreateEventHandler m_PreNCCreateDelegate;

        /// <summary>
        /// Cookie for this helper's connection. It starts at 0, and nothing else in this class
        /// writes it, so its value comes from whoever sets the field.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Sink method the host calls for FeatureEdit. With no arguments to pass on, it only
        /// forwards the call, and every sink method below has this same shape.
        /// </summary>
        public void FeatureEdit() {
            // When no handler is set the check fails and the method returns without doing
            // anything, so the host's call still completes normally.
            if ((this.m_FeatureEditDelegate != null)) {
                // The handler runs synchronously on the thread the call arrives on. Any exception
                // it throws is not caught here, so the exception leaves this method to its caller.
                this.m_FeatureEditDelegate();
                return;
            }
        }

        public void PreToolpathCreate() {
            if ((this.m_PreToolpathCreateDelegate != null)) {
                this.m_PreToolpathCreateDelegate();
                return;
            }
        }

        public void SideRecogAfterCreate() {
            if ((this.m_SideRecogAfterCreateDelegate != null)) {
                this.m_SideRecogAfterCreateDelegate();
                return;
            }
        }

        public void DocumentOpen() {
            if ((this.m_DocumentOpenDelegate != null)) {
                this.m_DocumentOpenDelegate();
                return;
            }
        }

        public void DocumentNew() {
            if ((this.m_DocumentNewDelegate != null)) {
                this.m_DocumentNewDelegate();
                return;
            }
        }

        public void DocumentActivate() {
            if ((this.m_DocumentActivateDelegate != null)) {
                this.m_DocumentActivateDelegate();
                return;
            }
        }

        public void DocumentDeactivate() {
            if ((this.m_DocumentDeactivateDelegate != null)) {
                this.m_DocumentDeactivateDelegate();
                return;
            }
        }

        public void DocumentBeforeClose() {
            if ((this.m_DocumentBeforeCloseDelegate != null)) {
                this.m_DocumentBeforeCloseDelegate();
                return;
            }
        }

        public void DocumentBeforePrint() {
            if ((this.m_DocumentBeforePrintDelegate != null)) {
                this.m_DocumentBeforePrintDelegate();
                return;
            }
        }

        /// <summary>
        /// The DocumentBeforeSave handler finishes before this method returns to the host, because
        /// the delegate is invoked inline.
        /// </summary>
        public void DocumentBeforeSave() {
            if ((this.m_DocumentBeforeSaveDelegate != null)) {
                this.m_DocumentBeforeSaveDelegate();
                return;
            }
        }

        public void HoleRecogAfterCreate() {
            if ((this.m_HoleRecogAfterCreateDelegate != null)) {
                this.m_HoleRecogAfterCreateDelegate();
                return;
            }
        }

        public void HoleRecogBeforeCreate() {
            if ((this.m_HoleRecogBeforeCreateDelegate != null)) {
                this.m_HoleRecogBeforeCreateDelegate();
                return;
            }
        }

        /// <summary>
        /// SimulationGougeDetected forwards like every other sink method. The host gets no signal
        /// back, because the method returns void whether or not a handler ran.
        /// </summary>
        public void SimulationGougeDetected() {
            if ((this.m_SimulationGougeDetectedDelegate != null)) {
                this.m_SimulationGougeDetectedDelegate();
                return;
            }
        }

        public void PostNCCreate() {
            if ((this.m_PostNCCreateDelegate != null)) {
                this.m_PostNCCreateDelegate();
                return;
            }
        }

        public void UserFeatureVerify() {
            if ((this.m_UserFeatureVerifyDelegate != null)) {
                this.m_UserFeatureVerifyDelegate();
                return;
            }
        }

        public void MillFeedSpeed() {
            if ((this.m_MillFeedSpeedDelegate != null)) {
                this.m_MillFeedSpeedDelegate();
                return;
            }
        }

        /// <summary>
        /// No value returns to the host from here, so a UserOperationDefaultTool handler cannot
        /// hand anything back through this call.
        /// </summary>
        public void UserOperationDefaultTool() {
            if ((this.m_UserOperationDefaultToolDelegate != null)) {
                this.m_UserOperationDefaultToolDelegate();
                return;
            }
        }

        public void UserOperationFeedSpeed() {
            if ((this.m_UserOperationFeedSpeedDelegate != null)) {
                this.m_UserOperationFeedSpeedDelegate();
                return;
            }
        }

        public void UserOperationToolPath() {
            if ((this.m_UserOperationToolPathDelegate != null)) {
                this.m_UserOperationToolPathDelegate();
                return;
            }
        }

        public void StockMaterialChanged() {
            if ((this.m_StockMaterialChangedDelegate != null)) {
                this.m_StockMaterialChangedDelegate();
                return;
            }
        }

        public void CreateAnnotationText() {
            if ((this.m_CreateAnnotationTextDelegate != null)) {
                this.m_CreateAnnotationTextDelegate();
                return;
            }
        }

        public void HoleRecogBeforeCreate2() {
            if ((this.m_HoleRecogBeforeCreate2Delegate != null)) {
                this.m_HoleRecogBeforeCreate2Delegate();
                return;
            }
        }

        public void SetupActivate() {
            if ((this.m_SetupActivateDelegate != null)) {
                this.m_SetupActivateDelegate();
                return;
            }
        }

        /// <summary>
        /// DocumentOpen2 reads only m_DocumentOpen2Delegate. A helper whose only set field is
        /// m_DocumentOpenDelegate ignores this call.
        /// </summary>
        public void DocumentOpen2() {
            if ((this.m_DocumentOpen2Delegate != null)) {
                this.m_DocumentOpen2Delegate();
                return;
            }
        }

        public void DocumentNew2() {
            if ((this.m_DocumentNew2Delegate != null)) {
                this.m_DocumentNew2Delegate();
                return;
            }
        }

        public void DocumentActivate2() {
            if ((this.m_DocumentActivate2Delegate != null)) {
                this.m_DocumentActivate2Delegate();
                return;
            }
        }

        public void DocumentDeactivate2() {
            if ((this.m_DocumentDeactivate2Delegate != null)) {
                this.m_DocumentDeactivate2Delegate();
                return;
            }
        }

        public void DocumentBeforeClose2() {
            if ((this.m_DocumentBeforeClose2Delegate != null)) {
                this.m_DocumentBeforeClose2Delegate();
                return;
            }
        }

        public void DocumentBeforePrint2() {
            if ((this.m_DocumentBeforePrint2Delegate != null)) {
                this.m_DocumentBeforePrint2Delegate();
                return;
            }
        }

        public void DocumentBeforeSave2() {
            if ((this.m_DocumentBeforeSave2Delegate != null)) {
                this.m_DocumentBeforeSave2Delegate();
                return;
            }
        }

        public void PostNCSave() {
            if ((this.m_PostNCSaveDelegate != null)) {
                this.m_PostNCSaveDelegate();
                return;
            }
        }

        public void NewFeatureCreate() {
            if ((this.m_NewFeatureCreateDelegate != null)) {
                this.m_NewFeatureCreateDelegate();
                return;
            }
        }

        public void UserAttributeChanged() {
            if ((this.m_UserAttributeChangedDelegate != null)) {
                this.m_UserAttributeChangedDelegate();
                return;
            }
        }

        public void ActionAfterImport() {
            if ((this.m_ActionAfterImportDelegate != null)) {
                this.m_ActionAfterImportDelegate();
                return;
            }
        }

        /// <summary>
        /// Last sink method, for the last slot of _IApplicationEvents. A member added there needs a
        /// public method of this shape here, matched by name and signature, or the class no longer
        /// implements the interface.
        /// </summary>
        public void PreNCCreate() {
            if ((this.m_PreNCCreateDelegate != null)) {
                this.m_PreNCCreateDelegate();
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a helper. A new
        /// helper forwards no event until one of its delegate fields is set.
        /// </summary>
        internal _IApplicationEvents_SinkHelper() {
            // The cookie starts at 0, which is also the default value of an int field.
            this.m_dwCookie = 0;
            // Every delegate starts null, so every sink method does nothing until its field is
            // set.
            this.m_FeatureEditDelegate = null;
            this.m_PreToolpathCreateDelegate = null;
            this.m_SideRecogAfterCreateDelegate = null;
            this.m_DocumentOpenDelegate = null;
            this.m_DocumentNewDelegate = null;
            this.m_DocumentActivateDelegate = null;
            this.m_DocumentDeactivateDelegate = null;
            this.m_DocumentBeforeCloseDelegate = null;
            this.m_DocumentBeforePrintDelegate = null;
            this.m_DocumentBeforeSaveDelegate = null;
            this.m_HoleRecogAfterCreateDelegate = null;
            this.m_HoleRecogBeforeCreateDelegate = null;
            this.m_SimulationGougeDetectedDelegate = null;
            this.m_PostNCCreateDelegate = null;
            this.m_UserFeatureVerifyDelegate = null;
            this.m_MillFeedSpeedDelegate = null;
            this.m_UserOperationDefaultToolDelegate = null;
            this.m_UserOperationFeedSpeedDelegate = null;
            this.m_UserOperationToolPathDelegate = null;
            this.m_StockMaterialChangedDelegate = null;
            this.m_CreateAnnotationTextDelegate = null;
            this.m_HoleRecogBeforeCreate2Delegate = null;
            this.m_SetupActivateDelegate = null;
            this.m_DocumentOpen2Delegate = null;
            this.m_DocumentNew2Delegate = null;
            this.m_DocumentActivate2Delegate = null;
            this.m_DocumentDeactivate2Delegate = null;
            this.m_DocumentBeforeClose2Delegate = null;
            this.m_DocumentBeforePrint2Delegate = null;
            this.m_DocumentBeforeSave2Delegate = null;
            this.m_PostNCSaveDelegate = null;
            this.m_NewFeatureCreateDelegate = null;
            this.m_UserAttributeChangedDelegate = null;
            this.m_ActionAfterImportDelegate = null;
            // Last of the resets. A new delegate field would still start null without a line here,
            // because reference fields default to null.
            this.m_PreNCCreateDelegate = null;
        }
    }
}
