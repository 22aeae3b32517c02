/*
 * Reads the configuration payload with Json.NET and does no writing. There are two entry points:
 * the ConfigurationData wrapper and any type that implements IConfigurationModel. A wrapper read
 * replaces the shared session and fills each readable property whose JSON name matches, ignoring
 * case, through the given serializer. When this converter is registered with that serializer,
 * every nested model comes back through ReadJson. A model read lifts its id out of the nested
 * idObj object and flattens child arrays into session records keyed by the parent's id. Because
 * the session is an instance field, the lists gathered during a wrapper read are copied onto the
 * result only after all properties are read.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Converters
{
    public class ConfigModelConverter : JsonConverter
    {
        private readonly Type _wrapperType = typeof(ConfigurationData);
        private readonly Type _configModelInterfaceType = typeof(IConfigurationModel);
        private readonly Type _configChoiceType = typeof(Choice);

        private const string ChoicesPropertyName = "choices";
        private const string CountryIdPropertyName = "countryId";
        private const string DisplayOrderPropertyName = "displayOrder";
        /// <summary>
        /// Nested JSON object that holds the model's id and, for version information, the study id.
        /// </summary>
        private const string IdObjectPropertyName = "idObj";
        private const string IndividualIdPropertyName = "id";
        private const string MapperTranslationKeyPropertyName = "patientAttributeConfigurationMapperTranslationKey";
        private const string MobileAlarmConfigurationTypesPropertyName = "mobileAlarmConfigurationTypes";
        private const string MobileModelIdPropertyName = "Id";
        private const string PageIdPropertyName = "pageId";
        private const string PatientAttributeConfigurationDetailChoicesPropertyName = "patientAttributeConfigurationDetailChoices";
        private const string PatientAttributeConfigurationMapperPropertyName = "patientAttributeConfigurationMapper";
        private const string QuestionnairesPropertyName = "questionnaires";
        private const string SiteIdPropertyName = "siteId";
        private const string StudyIdPropertyName = "studyId";
        private const string StudyFilesPropertyName = "studyFiles";
        private const string TranslationKeyPropertyName = "translationKey";

        /// <summary>
        /// Replaced at the start of each wrapper read, so a model read on its own adds to whatever
        /// session is current.
        /// </summary>
        private ConfigConverterSession _converterSession = new ConfigConverterSession();

        public override bool CanConvert(Type objectType)
        {
            return IsReadableType(objectType);
        }

        /// <summary>
        /// With this false, the serializer never calls WriteJson.
        /// </summary>
        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Any token that is not an object, including JSON null, yields null.
            if (reader.TokenType == JsonToken.Null || reader.TokenType != JsonToken.StartObject)
            {
                return null;
            }

            object result = null;
            // Loads the whole object into a tree so its properties can be rewritten before
            // binding.
            var item = JObject.Load(reader);

            if (IsWrapperObject(objectType)) // Configuration data object
            {
                //This happens when we are deserializing the configuration list
                result = ProcessConfigurationData(item, objectType, serializer);
            }

            // This check is separate from the wrapper check, so a type matching both would end
            // with the model result replacing the wrapper result.
            if (IsConfigModel(objectType))
            {
                // For example, {"idObj":{"id":"x"}} gains a top-level "Id":"x". JObject.Add throws
                // if a property named exactly "Id" is already present.
                string idString = item[IdObjectPropertyName].Value<string>(IndividualIdPropertyName);
                item.Add(MobileModelIdPropertyName, idString);

                // The match is on the type name, and only this type also gets studyId lifted out
                // of idObj.
                if (objectType.Name == "VersionInformation")
                {
                    string studyId = item[IdObjectPropertyName].Value<string>(StudyIdPropertyName);
                    item.Add(StudyIdPropertyName, studyId);
                }

                // Removing idObj keeps it out of the binding that follows.
                item.Remove(IdObjectPropertyName);

                // Binds without the serializer passed in.
                result = item.ToObject(objectType);
                var parsedResult = ((IConfigurationModel)result).Id;

                // These checks are independent, so a type with several of these interfaces runs
                // each matching step, all keyed on the same id.
                if (HasInterfaceType(objectType, typeof(IVisit)))
                {
                    ProcessVisits(item, parsedResult);
                }

                if (HasInterfaceType(objectType, typeof(IQuestion)))
                {
                    ProcessQuestion(item, result, parsedResult);
                }

                if (HasInterfaceType(objectType, typeof(IPatientAttributeConfigurationDetail)))
                {
                    ProcessPatientAttributeConfiguration(item, parsedResult);
                }

                if (HasInterfaceType(objectType, typeof(IMobileAlarm)))
                {
                    ProcessAlarm(item, parsedResult);
                }
            }
            return result;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        private ConfigurationData ProcessConfigurationData(JObject item, Type objectType, JsonSerializer serializer)
        {
            PropertyInfo[] typeProperties = objectType.GetProperties();

            var result = new ConfigurationData();
            // The session has to be fresh before the properties are read, because nested model
            // reads fill it during the loop.
            _converterSession = new ConfigConverterSession();
            foreach (var typeProperty in typeProperties)
            {
                if (!typeProperty.CanRead)
                {
                    continue;
                }

                // Matching by upper-casing both names means "visitQuestionnaires" binds to
                // VisitQuestionnaires. If the JSON has names that differ only by case, the first
                // one wins.
                var valueToken = item.Properties().FirstOrDefault(p => p.Name.ToUpper() == typeProperty.Name.ToUpper());

                if (valueToken != null)
                {
                    // Passing the serializer through is what lets nested config models reach
                    // ReadJson.
                    var newPropertyValue = valueToken.Value.ToObject(typeProperty.PropertyType, serializer);
                    typeProperty.SetValue(result, newPropertyValue);
                }
            }

            // These assignments overwrite any values that the property loop bound from JSON
            // properties with the same names.
            result.Choices = _converterSession.Choices;
            result.MobileAlarmMobileAlarmConfigurationTypes = _converterSession.MobileAlarmMobileAlarmConfigurationTypes;
            result.PatientAttributeConfigurationDetailChoices = _converterSession.PatientAttributeConfigurationDetailChoices;
            result.PatientAttributeConfigurationMappers = _converterSession.PatientAttributeConfigurationMappers;
            result.StudyFileChoices = _converterSession.StudyFileChoices;
            result.StudyFileQuestions = _converterSession.StudyFileQuestions;
            result.VisitQuestionnaires = _converterSession.VisitQuestionnaires;

            return result;
        }

        private void ProcessAlarm(JObject item, Guid parsedId)
        {
            // A missing array adds nothing, and each Guid in the array adds one link record.
            var mobileAlarmConfigurationTypesGuids = item[MobileAlarmConfigurationTypesPropertyName]?.ToObject<List<Guid>>() ?? new List<Guid>();
            foreach (var guid in mobileAlarmConfigurationTypesGuids)
            {
                _converterSession.MobileAlarmMobileAlarmConfigurationTypes.Add(new MobileAlarmMobileAlarmConfigurationType
                {
                    MobileAlarmId = parsedId,
                    MobileAlarmConfigurationTypeId = guid
                });
            }
        }

        private void ProcessVisits(JObject item, Guid parsedId)
        {
            // QuestionnaireId, Sequence and RequiresReview come from the JSON. VisitId is always the
            // parent visit.
            var questionnaireLinks = item[QuestionnairesPropertyName]?.ToObject<List<VisitQuestionnaire>>() ?? new List<VisitQuestionnaire>();
            foreach (var link in questionnaireLinks)
            {
                _converterSession.VisitQuestionnaires.Add(new VisitQuestionnaire
                {
                    VisitId = parsedId,
                    QuestionnaireId = link.QuestionnaireId,
                    Sequence = link.Sequence,
                    RequiresReview = link.RequiresReview
                });
            }
        }

        private void ProcessQuestion(JObject item, object parsedResult, Guid parsedId)
        {
            // DiaryPageId is set only when pageId parses as a Guid. Otherwise it keeps whatever
            // binding gave it.
            var pageIdToken = item[PageIdPropertyName];

            if (pageIdToken != null)
            {
                if (Guid.TryParse(pageIdToken?.Value<string>(), out var validGuid))
                {
                    ((IQuestion)parsedResult).DiaryPageId = validGuid;
                }
            }

            // Each study file id becomes a StudyFileQuestion that points at this question.
            var studyFileIds = item[StudyFilesPropertyName]?.ToObject<List<Guid>>() ?? new List<Guid>();
            foreach (var fileId in studyFileIds)
            {
                _converterSession.StudyFileQuestions.Add(new StudyFileQuestion
                {
                    StudyFileId = fileId,
                    QuestionId = parsedId
                });
            }

            // Choices are added in JSON array order, each tied to this question.
            var parsedChoices = item[ChoicesPropertyName]?.ToArray() ?? new JToken[] { };
            if (parsedChoices.Any())
            {
                for (var j = 0; j < parsedChoices.Length; j++)
                {
                    _converterSession.Choices.Add(ProcessChoice(parsedChoices[j], parsedId));
                }
            }
        }

        private Choice ProcessChoice(JToken choiceToken, Guid questionId)
        {
            // Guid.Parse throws if the choice has no valid id. Id and QuestionId are assigned
            // after binding, so they always come from the parsed id and the parent question.
            var parsedId = Guid.Parse(choiceToken[IndividualIdPropertyName].Value<string>());
            var choiceObject = choiceToken.ToObject(_configChoiceType) as Choice;
            choiceObject.Id = parsedId;
            choiceObject.QuestionId = questionId;

            // File links for a choice use the choice's own id, unlike question-level file links.
            var studyFileIds = choiceToken[StudyFilesPropertyName]?.ToObject<List<Guid>>() ?? new List<Guid>();
            foreach (var fileId in studyFileIds)
            {
                _converterSession.StudyFileChoices.Add(new StudyFileChoice
                {
                    StudyFileId = fileId,
                    ChoiceId = parsedId
                });
            }

            return choiceObject;
        }

        private void ProcessPatientAttributeConfiguration(JObject item, Guid parsedId)
        {
            // Detail choices and mappers are handled independently, and an absent array adds
            // nothing.
            var choices = item[PatientAttributeConfigurationDetailChoicesPropertyName]?.ToArray() ?? new JToken[] { };
            if (choices.Any())
            {
                for (var j = 0; j < choices.Length; j++)
                {
                    _converterSession.PatientAttributeConfigurationDetailChoices.Add(ProcessAttributeChoice(choices[j], parsedId));
                }
            }

            var mappers = item[PatientAttributeConfigurationMapperPropertyName]?.ToArray() ?? new JToken[] { };
            if (mappers.Any())
            {
                for (var j = 0; j < mappers.Length; j++)
                {
                    _converterSession.PatientAttributeConfigurationMappers.Add(ProcessPatientAttributeMappper(mappers[j], parsedId));
                }
            }
        }

        private PatientAttributeConfigurationDetailChoice ProcessAttributeChoice(JToken token, Guid configId)
        {
            // id, translationKey and displayOrder are read directly from the token, and the id has
            // to parse as a Guid.
            var parsedId = Guid.Parse(token[IndividualIdPropertyName].Value<string>());

            return new PatientAttributeConfigurationDetailChoice
            {
                Id = parsedId,
                PatientAttributeConfigurationDetailId = configId,
                TranslationKey = token[TranslationKeyPropertyName].Value<string>(),
                DisplayOrder = token[DisplayOrderPropertyName].Value<int>()
            };
        }

        private PatientAttributeConfigurationMapper ProcessPatientAttributeMappper(JToken token, Guid configId)
        {
            var parsedId = Guid.Parse(token[IndividualIdPropertyName].Value<string>());
            // countryId is required and has to parse as a Guid, while siteId is optional.
            var countryId = Guid.Parse(token[CountryIdPropertyName].Value<string>());

            var attributeMapper = new PatientAttributeConfigurationMapper
            {
                Id = parsedId,
                PatientAttributeConfigurationDetailId = configId,
                CountryId = countryId,
                PatientAttributeConfigurationMapperTranslationKey = token[MapperTranslationKeyPropertyName].Value<string>()
            };

            var siteIdToken = token[SiteIdPropertyName];

            // SiteId is set only when siteId is present and parses as a Guid. Otherwise it keeps
            // its default.
            if (siteIdToken != null)
            {
                var siteIdString = siteIdToken.Value<string>();
                var siteIdValid = Guid.TryParse(siteIdString, out var siteId);
                if (siteIdValid)
                {
                    attributeMapper.SiteId = siteId;
                }
            }

            return attributeMapper;
        }

        private bool IsReadableType(Type objectType)
        {
            return IsConfigModel(objectType) || IsWrapperObject(objectType);
        }

        private bool IsConfigModel(Type objectType)
        {
            return HasInterfaceType(objectType, _configModelInterfaceType);
        }

        private bool HasInterfaceType(Type objectType, Type interfaceType)
        {
            // GetInterfaces also returns inherited interfaces, so a derived model still matches.
            return objectType.GetInterfaces().Contains(interfaceType);
        }

        private bool IsWrapperObject(Type objectType)
        {
            // Only the exact type matches, not subclasses.
            return objectType == _wrapperType;
        }

        /// <summary>
        /// Property names are upper-cased before the lookup, so configList has to hold upper-case
        /// names. For example, "choices" is checked as "CHOICES". The first name not in the list
        /// throws JsonException.
        /// </summary>
        private void ValidateConfigData(JObject item, IEnumerable<string> configList)
        {
            var itemPropertyNames = item.Properties().Select(i => i.Name.ToUpper());

            foreach (var configItem in itemPropertyNames)
            {
                if (!configList.Contains(configItem))
                {
                    throw new JsonException();
                }
            }
        }
    }
}
