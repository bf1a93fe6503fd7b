namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Event interface of __cptTimeSurveyQty. The runtime reads ComEventInterface to create the
    /// event provider on the COM object when a handler is added.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::ConceptComTimeSurvey.__cptTimeSurveyQty), typeof(global::ConceptComTimeSurvey.__cptTimeSurveyQty_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface __cptTimeSurveyQty_Event
    {
        void add_ChangeRilRight(global::ConceptComTimeSurvey.__cptTimeSurveyQty_ChangeRilRightEventHandler Handler);

        void remove_ChangeRilRight(global::ConceptComTimeSurvey.__cptTimeSurveyQty_ChangeRilRightEventHandler Handler);
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("91FFDA32-FF24-4FCB-AFEF-467A746FF840")]
    public interface cptTimeSurveyErrs : global::ConceptComTimeSurvey._cptTimeSurveyErrs
    {
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("EE86823E-37C2-4BD9-BCF1-00E26C0680F4")]
    public interface cptTimeSurveyObj : global::ConceptComTimeSurvey._cptTimeSurveyObj
    {
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("F3D82FFA-106A-4692-8426-C64C8663FCBD")]
    public interface cptTimeSurveyDets : global::ConceptComTimeSurvey._cptTimeSurveyDets
    {
    }

    public enum xn_eTimeSurveyProductionSheets
    {
    }

    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError
    }

    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction
    }
}
