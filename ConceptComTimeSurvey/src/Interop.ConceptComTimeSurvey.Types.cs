/*
 * Declares the time survey library's enums and its coclass interfaces, each bound by Guid to its
 * underscore interface, plus the managed event interface for __cptTimeSurveyQty.
 */
namespace ConceptComTimeSurvey
{
    using System.Runtime.InteropServices;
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
    [ComImport, Guid("2D5473CC-811B-4080-AE21-4AE11F6B18F5")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }
    [ComImport, Guid("7E2BE6E0-3064-4FB5-9AC7-A18579AA95DD")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }
    [ComImport, Guid("D64107A1-A83E-4E4A-AD28-6ADECC7AA5F8")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }
    /// <summary>
    /// The attribute names the source interface and the provider class, and
    /// ConnectionPointSource.CreateEventProvider reads it to build that provider.
    /// </summary>
    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
    public interface __cptTimeSurveyQty_Event
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }
}
