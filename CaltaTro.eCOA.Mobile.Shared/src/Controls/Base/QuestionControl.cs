/*
 * Base class for question controls: an abstract ObservableObject whose virtual defaults report
 * invalid, return empty answer and choice lists and a null free-text answer, and do nothing on
 * Reset, so a subclass overrides only what it supports and must implement SetAnswers.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Base
{
    public abstract class QuestionControl : ObservableObject, IQuestionControl
    {
        protected QuestionControl()
        {
            
        }

        public virtual bool IsValid()
        {
            return false;
        }

        public virtual List<Answer> GetAnswers()
        {
            return new List<Answer>();
        }

        public virtual List<Choice> GetAnsweredChoices()
        {
            return new List<Choice>();
        }

        public virtual string GetFreeTextAnswer()
        {
            return null;
        }

        public abstract void SetAnswers(List<Answer> answers);
        
        public virtual void Reset()
        {
        }
    }
}
