/*
 * Contracts for question input controls. A factory builds a control from the questionnaire,
 * patient, question, prior answers, language, diary date and time settings. The control then
 * reports, validates, loads or resets its answers. A spinner control exposes its value as a
 * string.
 */
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Base
{
    public interface IQuestionControl
    {
        List<Answer> GetAnswers();
        List<Choice> GetAnsweredChoices();
        string GetFreeTextAnswer();

        bool IsValid();
        void SetAnswers(List<Answer> answers);

        void Reset();
    }

    public interface IQuestionControlFactory
    {
        IQuestionControl CreateControl(QuestionnaireVm questionnaireVm, Patient patient, Question question, List<Answer> answers, Language language, System.DateTimeOffset diaryDate, bool use24HourTime, bool isRetrospective);
    }

    public interface ISpinnerControl
    {
        string ControlValue { get; set; }
    }
}
