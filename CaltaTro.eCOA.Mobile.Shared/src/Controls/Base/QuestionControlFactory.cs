/*
 * Builds the question control that matches a question's input field type. Where a type needs them,
 * it fetches choices, study file names, result definitions or patient attributes from the injected
 * services. CreateControl compares the type id against each input field type in turn and
 * constructs a single control. It passes either raw question fields or a configuration built from
 * the question and existing answers. For Date and DateTime questions, it first rewrites the
 * question's MinValue and MaxValue in place using the patient's enrolled date. An unmatched type
 * id yields null, so callers must handle a missing control.
 */
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using System;
using System.Collections.Generic;
using CaltaTro.Config.Enums;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Base
{
    public class QuestionControlFactory : IQuestionControlFactory
    {
        /// <summary>
        /// The services live as long as the factory; languageService is also passed on to the EQ5D
        /// and Spirobank controls.
        /// </summary>
        private readonly ILanguageService languageService;
        private readonly IQuestionService questionService;
        private readonly IPatientService patientService;

        public QuestionControlFactory(
            ILanguageService languageService,
            IQuestionService questionService,
            IPatientService patientService)
        {
            this.languageService = languageService;
            this.questionService = questionService;
            this.patientService = patientService;
        }

        /// <summary>
        /// Each argument matters only to certain branches. For example, use24HourTime is read only
        /// for Time and DateTime, diaryDate only for Date and DateTime, and questionnaireVm only
        /// for Spirobank.
        /// </summary>
        public IQuestionControl CreateControl(QuestionnaireVm questionnaireVm, Patient patient, Question question, List<Answer> answers, Language language, DateTimeOffset diaryDate, bool use24HourTime, bool isRetrospective)
        {
            var choices = new List<Choice>();

            IQuestionControl control;

            // The ids are compared one after another and the first match wins, so a new input type
            // needs its own branch or it falls through to null.
            if (question.InputFieldTypeId == InputFieldType.RadioButton.Id)
            {
                choices = questionService.GetQuestionChoices(question.Id);
                control = new RadioButtonControl(choices, question.ShowChoicesNextToQuestion, question.AutoResizeChoices);
            }
            else if (question.InputFieldTypeId == InputFieldType.NumberSpinner.Id)
            {
                // NumberSpinner, DurationSpinner, Date, Time and DateTime configurations all
                // receive the existing answers, while NRS builds its configuration from the
                // question alone.
                var config = NumericPickerConfiguration.FromQuestion(question, answers);
                control = new NumericPickerControlService(config);
            }
            else if (question.InputFieldTypeId == InputFieldType.NumericPad.Id)
            {
                control = new NumericPadControl();
            }
            else if (question.InputFieldTypeId == InputFieldType.HotSpotSingleSelect.Id)
            {
                // Both hot-spot branches load an image file name and choices for the current
                // language, and they differ only in the last argument: false for single select,
                // true for multiple select.
                var imageSource = questionService.GetQuestionStudyFileName(question, language.Id);
                choices = questionService.GetQuestionStudyFileChoices(question, language.Id);
                control = new SelectCheckBoxControl(imageSource, choices, false);
            }
            else if (question.InputFieldTypeId == InputFieldType.HotSpotMultipleSelect.Id)
            {
                var imageSource = questionService.GetQuestionStudyFileName(question, language.Id);
                choices = questionService.GetQuestionStudyFileChoices(question, language.Id);
                control = new SelectCheckBoxControl(imageSource, choices, true);
            }
            else if (question.InputFieldTypeId == InputFieldType.DurationSpinner.Id)
            {
                var config = DurationPickerConfiguration.FromQuestion(question, answers);
                control = new DurationPickerControlService(config);
            }
            else if (question.InputFieldTypeId == InputFieldType.NRS.Id)
            {
                var config = NumericRatingScaleConfiguration.FromQuestion(question);
                control = new NumericRatingScaleControlService(config);
            }
            else if (question.InputFieldTypeId == InputFieldType.SingleSelectCheckBox.Id)
            {
                // SingleSelectCheckBox and Checkbox share SelectCheckBoxControl with the
                // question's plain choices, differing only in the boolean: false for the first,
                // true for the second.
                choices = questionService.GetQuestionChoices(question.Id);
                control = new SelectCheckBoxControl(choices, false, question.AutoResizeChoices);
            }
            else if (question.InputFieldTypeId == InputFieldType.Checkbox.Id)
            {
                choices = questionService.GetQuestionChoices(question.Id);
                control = new SelectCheckBoxControl(choices, true, question.AutoResizeChoices);
            }
            else if (question.InputFieldTypeId == InputFieldType.Camera.Id)
            {
                control = new CameraControl();
            }
            else if (question.InputFieldTypeId == InputFieldType.Date.Id)
            {
                // MinValue and MaxValue are overwritten on the Question object itself before the
                // configuration reads them, so the change stays on that instance after this call.
                // Because EnrolledDate is read here, patient must not be null for Date and
                // DateTime questions.
                question.MinValue = DateTimeHelper
                    .CheckForEnrolledDate(question.MinValue, patient.EnrolledDate, "dd/MMMM/yyyy");

                question.MaxValue = DateTimeHelper
                    .CheckForEnrolledDate(question.MaxValue, patient.EnrolledDate, "dd/MMMM/yyyy");

                var config = DatePickerConfiguration.FromQuestion(question, language.CultureName, isRetrospective, diaryDate, answers);
                control = new DatePickerControlService(config);
            }
            else if (question.InputFieldTypeId == InputFieldType.Time.Id)
            {
                // Time skips the enrolled-date adjustment and the culture name that Date and
                // DateTime use.
                var config = TimePickerConfiguration.FromQuestion(question, use24HourTime, isRetrospective, answers);
                control = new TimePickerControlService(config);
            }
            else if (question.InputFieldTypeId == InputFieldType.DateTime.Id)
            {
                question.MinValue = DateTimeHelper
                    .CheckForEnrolledDate(question.MinValue, patient.EnrolledDate, "dd/MMMM/yyyy");

                question.MaxValue = DateTimeHelper
                    .CheckForEnrolledDate(question.MaxValue, patient.EnrolledDate, "dd/MMMM/yyyy");

                var config = DateTimePickerConfiguration.FromQuestion(question, language.CultureName, use24HourTime, isRetrospective, diaryDate, answers);
                control = new DateTimePickerControlService(config);
            }
            else if (question.InputFieldTypeId == InputFieldType.VAS.Id)
            {
                // VAS passes the question's raw minimum, maximum and display texts straight to the
                // control instead of a configuration object; EQ5D5L also adds the language service
                // and the question text.
                control = new VisualAnalogScaleControl(question.MinValue,
                    question.MaxValue,
                    question.MinValueDisplayText,
                    question.MaxValueDisplayText);
            }
            else if (question.InputFieldTypeId == InputFieldType.EQ5D5L.Id)
            {
                control = new EQ5DControl(
                    languageService,
                    question.MinValue,
                    question.MaxValue,
                    question.MinValueDisplayText,
                    question.MaxValueDisplayText,
                    question.QuestionText);
            }
            else if (question.InputFieldTypeId == InputFieldType.TextArea.Id)
            {
                control = new TextAreaControl(question.MaxValue);
            }
            else if (question.InputFieldTypeId == InputFieldType.VideoPlayer.Id)
            {
                // The video file name is looked up per language, as the hot-spot images are.
                var videoSource = questionService.GetQuestionStudyFileName(question, language.Id);
                control = new VideoPlayerControl(videoSource);
            }
            else if (question.InputFieldTypeId == InputFieldType.Spirobank.Id)
            {
                // Spirobank is the only branch that reads the patient id and hands on the
                // questionnaire view model, along with the question's input field type results and
                // the patient's attributes.
                var results = questionService.GetQuestionInputFieldTypeResults(question.Id);
                var attributes = patientService.GetPatientAttributes(patient.Id);
                control = new SpirobankSmartControl(questionnaireVm, languageService, question, results, attributes);
            }
            else
            {
                // Any type id not matched above yields null rather than an exception.
                control = null;
            }

            return control;
        }
    }
}
