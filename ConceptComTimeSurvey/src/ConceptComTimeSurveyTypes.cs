namespace ConceptComTimeSurvey {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class interface over _cptTimeSurveyErrs, the error list that the checks return.
    /// </summary>
    [ComImport, Guid("5EE1AA80-B6BE-4B86-A1CB-C73343B03C67")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs {
    }

    /// <summary>
    /// Class interface over _cptTimeSurveyDets, the details of a survey object.
    /// </summary>
    [ComImport, Guid("5388DB28-8D39-48D7-854C-F359FB22AA5D")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets {
    }

    /// <summary>
    /// Class interface over _cptTimeSurveyObj, the survey object written and checked by
    /// _cptTimeSurvey.
    /// </summary>
    [ComImport, Guid("389CCE98-22C3-4867-81AF-71D5CCB8C1E4")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj {
    }

    public enum xn_eTimeSurveyProductionSheets {
    }

    public enum xn_eWriteAndCheckRollBacks {
        eRollBackOnError
    }

    public enum xn_eTimeSurveyModes {
        eSurveyModeProduction
    }
}
