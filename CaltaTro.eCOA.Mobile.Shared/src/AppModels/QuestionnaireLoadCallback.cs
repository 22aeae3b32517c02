/*
 * Holds a pair of actions for loading and unloading a page; both are fixed at construction because
 * their setters are private.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class QuestionnaireLoadCallback
    {
        public QuestionnaireLoadCallback(Action loadPage, Action unloadPage)
        {
            LoadPage = loadPage;
            UnloadPage = unloadPage;
        }

        public Action UnloadPage { get; private set; }
        public Action LoadPage { get; private set; }
    }
}
