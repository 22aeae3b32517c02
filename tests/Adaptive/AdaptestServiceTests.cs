using System;
using System.Linq;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.Tests.Shared;
using Xunit;

namespace CaltaTro.Tests.Adaptive
{
    /// <summary>
    /// What the adaptive page (J16) takes from the question service: the questionnaire with the
    /// pages, questions and choices it shows and its engine settings, and a save that keeps each
    /// answer's score.
    /// </summary>
    public class AdaptestServiceTests : SharedTestBase
    {
        QuestionService Questions => new QuestionService(Db, Language, Patients, Fake.Of<IUploadQueueService>(), Fake.Of<IRuleService>());

        [Fact]
        public void QuestionnaireByIdHoldsItsPagesQuestionsChoicesAndSettings()
        {
            Guid questionnaire = Guid.NewGuid(), settings = Guid.NewGuid(), page = Guid.NewGuid(), question = Guid.NewGuid();
            Db.Insert(new AdaptestSettingsFile { Id = settings, Settings = "{\"maxLen\":3}" });
            Db.Insert(new Questionnaire { Id = questionnaire, QuestionnaireTypeId = 10, AdaptestSettingsFileId = settings });
            Db.Insert(new DiaryPage { Id = page, QuestionnaireId = questionnaire, Number = 0 });
            Db.Insert(new Question { Id = question, QuestionnaireId = questionnaire, DiaryPageId = page });
            Db.Insert(new Choice { Id = Guid.NewGuid(), QuestionId = question, Value = 2 });

            var read = Questions.GetQuestionnaireById(questionnaire);

            Assert.Equal(2, read.DiaryPages.Single(p => p.Number == 0).Questions.Single().Choices.Single().Value);
            Assert.Equal(question, read.Questions.Single().Id);
            Assert.Equal("{\"maxLen\":3}", read.AdaptestSettingsFile.Settings);
        }

        [Fact]
        public void SavedAdaptiveEntryKeepsEachAnswersScore()
        {
            var patient = NewPatient();
            var score = new AnswerScore { Id = Guid.NewGuid(), EAP = 0.67, SEM = 0.84, IsDirty = true };
            var answer = new Answer { Id = Guid.NewGuid(), QuestionId = Guid.NewGuid(), AnswerScore = score, AnswerScoreId = score.Id, IsDirty = true };
            var entry = new DiaryEntry { Id = Guid.NewGuid(), PatientId = patient.Id, QuestionnaireId = Guid.NewGuid(), IsDirty = true };
            entry.Answers.Add(answer);

            Questions.SaveDiaryEntry(entry);

            Assert.Equal(score.Id, Db.Get<Answer>(answer.Id).AnswerScoreId);
            var stored = Db.Get<AnswerScore>(score.Id);
            Assert.Equal((0.67, 0.84), (stored.EAP, stored.SEM));
        }
    }
}
