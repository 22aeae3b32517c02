/*
 * Holds one question's text, answer and score for a summary row, plus scores per Visit.
 * QuestionVisitScores gets a dictionary only when QuestionnaireSummaryVm is called or the setter
 * is used.
 */
using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial
{
    public class QuestionSummaryVm
    {
        public void QuestionnaireSummaryVm()
        {
            QuestionVisitScores = new Dictionary<Visit, string>();
        }

        public Guid QuestionId { get; set; }
        public string QuestionText { get; set; }
        public string AnswerText { get; set; }
        public string QuestionScore { get; set; }
        public Dictionary<Visit, string> QuestionVisitScores { get; set; }

        public int RowId { get; set; }
    }
}
