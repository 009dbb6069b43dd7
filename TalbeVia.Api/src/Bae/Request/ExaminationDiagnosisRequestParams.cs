/*
 * Converts a diagnosis result read from the Bae response types into the request-side parameter
 * object for an examination diagnosis call, whose properties carry the JSON names the request is
 * serialized with. The converting constructor of ExaminationDiagnosisRequestParams walks each
 * section of the result and hands leaf objects to the copy constructors of the smaller request
 * types below it, rebuilding the nested lists level by level. Sections absent in the source stay
 * null here. The four scalar members (member ID, line, school year, start position) are never
 * taken from the result, so callers set them after construction. DiagnosisStartPosition at the end
 * holds four string codes named after start positions.
 */
using System.Collections.Generic;
using TalbeVia.Api.Bae.Response;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// The top-level parameter object; with Newtonsoft's JsonObject attribute each public property
    /// is serialized under the name given in its JsonProperty attribute.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class ExaminationDiagnosisRequestParams
    {
        /// <summary>
        /// Leaves every property null, for building the object with an initializer or letting a
        /// JSON deserializer fill it.
        /// </summary>
        public ExaminationDiagnosisRequestParams()
        {

        }
        /// <summary>
        /// Copies the sections of a diagnosis result; the argument must not be null, since its
        /// members are read without a check. Each section is copied only when present in the
        /// source, so a result holding just an assessment yields an object whose other sections
        /// stay null.
        /// </summary>
        public ExaminationDiagnosisRequestParams(DiagnosisResultInformation diagnosisResultInfo)
        {
            if (diagnosisResultInfo.ChoiceUniversityInformation != null)
            {
                this.ChoiceUniversityInformation = new ChoiceUniversityInformation(diagnosisResultInfo.ChoiceUniversityInformation);
            }
            if (diagnosisResultInfo.ChoiceUniversityGroupInformation != null)
            {
                this.ChoiceUniversityGroupInformation = new ChoiceUniversityGroupInformation(diagnosisResultInfo.ChoiceUniversityGroupInformation);
            }
            if (diagnosisResultInfo.ApplyMultipleSchoolsUniversityInformation != null)
            {
                this.ApplyMultipleSchoolsUniversityInformation = new ApplyMultipleSchoolsUniversityInformation(diagnosisResultInfo.ApplyMultipleSchoolsUniversityInformation);
            }
            // Entrance-exam subjects are rebuilt as new
            // DiagnosisEntranceExamSubjectDetailInformation objects that keep the subject code and
            // a copied list of that subject's examination details.
            if (diagnosisResultInfo.EntranceExamSubjectDetailInformation != null)
            {
                var diagnosisSubjectDetailList = new List<DiagnosisEntranceExamSubjectDetailInformation>();
                foreach (EntranceExamSubjectDetailInformation subjectDetail in diagnosisResultInfo.EntranceExamSubjectDetailInformation)
                {
                    // A subject whose detail list is null is skipped outright, so its subject code
                    // does not appear in the request at all; a subject with an empty list is still
                    // added, with an empty list.
                    if (subjectDetail.ExaminationSubjectDetailInformation == null) continue;
                    // Unqualified, ExaminationSubjectDetailInformation resolves to the request
                    // class declared in this namespace, which takes precedence over the imported
                    // response namespace; the loop below names the response type in full to read
                    // the source.
                    var subjectDetailInfoList = new List<ExaminationSubjectDetailInformation>();
                    foreach (Bae.Response.ExaminationSubjectDetailInformation subject in subjectDetail.ExaminationSubjectDetailInformation)
                    {
                        subjectDetailInfoList.Add(new ExaminationSubjectDetailInformation(subject));
                    }
                    diagnosisSubjectDetailList.Add(new DiagnosisEntranceExamSubjectDetailInformation
                    {
                        SubjectCode = subjectDetail.SubjectCode,
                        ExaminationSubjectDetailInformation = subjectDetailInfoList
                    });
                }
                // The list is assigned only after every subject is processed; if every subject had
                // a null detail list, the property becomes an empty list, not null.
                this.DiagnosisEntranceExamSubjectDetailInformation = diagnosisSubjectDetailList;
            }
            // AssessmentInformation's own constructor copies the scalar fields and the per-subject
            // deviations.
            if (diagnosisResultInfo.AssessmentInformation != null)
            {
                this.AssessmentInformation = new AssessmentInformation(diagnosisResultInfo.AssessmentInformation);
            }
            // Strong/weak data is rebuilt over three levels: subject, subject detail, field.
            if (diagnosisResultInfo.StrongWeakInformation != null)
            {
                var swInfoList = new List<StrongWeakInformation>();
                foreach (Bae.Response.StrongWeakInformation swInfo in diagnosisResultInfo.StrongWeakInformation)
                {
                    // A null subject entry ends the loop rather than skipping one element, so for
                    // a source list [A, null, B] only A is copied; the same rule holds at the
                    // detail and field levels below.
                    if (swInfo == null) break;
                    var sbDetailList = new List<StrongWeakSubjectDetailInformation>();
                    // A missing detail list is read as empty, so the subject is still added with
                    // an empty detail list, unlike the entrance-exam subjects above, which are
                    // dropped when their list is null.
                    foreach (Bae.Response.StrongWeakSubjectDetailInformation sbDetail in swInfo.StrongWeakSubjectDetailInformation ?? new List<Bae.Response.StrongWeakSubjectDetailInformation>())
                    {
                        if (sbDetail == null) break;
                        var fieldList = new List<StrongWeakFieldInformation>();
                        // Same treatment at field level: a null field list gives a detail with an
                        // empty field list.
                        foreach (Bae.Response.StrongWeakFieldInformation field in sbDetail.StrongWeakFieldInformation ?? new List<Bae.Response.StrongWeakFieldInformation>())
                        {
                            if (field == null) break;
                            fieldList.Add(new StrongWeakFieldInformation(field));
                        }
                        sbDetailList.Add(new StrongWeakSubjectDetailInformation
                        {
                            DisplaySubjectDetailName = sbDetail.DisplaySubjectDetailName,
                            StrongWeakFieldInformation = fieldList
                        });
                    }
                    // The subject's code, display name and StrongWeak value are copied as they
                    // are; only the nested lists are rebuilt.
                    swInfoList.Add(new StrongWeakInformation
                    {
                        SubjectCode = swInfo.SubjectCode,
                        DisplaySubjectName = swInfo.DisplaySubjectName,
                        StrongWeak = swInfo.StrongWeak,
                        StrongWeakSubjectDetailInformation = sbDetailList
                    });
                }
                this.StrongWeakInformation = swInfoList;
            }
        }

        /// <summary>
        /// This and the next three properties are never touched by the converting constructor and
        /// stay null until the caller assigns them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("memberID")]
        public string MemberID { get; set; }
        [Newtonsoft.Json.JsonProperty("line")]
        public string Line { get; set; }
        [Newtonsoft.Json.JsonProperty("schoolYearCode")]
        public string SchoolYearCode { get; set; }
        /// <summary>
        /// Inside this class the simple name DiagnosisStartPosition means this string property, not
        /// the static class of codes at the end of the file, so those codes have to be reached by a
        /// qualified name here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("diagnosisStartPosition")]
        public string DiagnosisStartPosition { get; set; }
        [Newtonsoft.Json.JsonProperty("choiceUniversityInformation")]
        public ChoiceUniversityInformation ChoiceUniversityInformation { get; set; }
        [Newtonsoft.Json.JsonProperty("choiceUniversityGroupInformation")]
        public ChoiceUniversityGroupInformation ChoiceUniversityGroupInformation { get; set; }
        [Newtonsoft.Json.JsonProperty("applyMultipleSchoolsUniversityInformation")]
        public ApplyMultipleSchoolsUniversityInformation ApplyMultipleSchoolsUniversityInformation { get; set; }
        [Newtonsoft.Json.JsonProperty("diagnosisEntranceExamSubjectDetailInformation")]
        public List<DiagnosisEntranceExamSubjectDetailInformation> DiagnosisEntranceExamSubjectDetailInformation { get; set; }
        [Newtonsoft.Json.JsonProperty("assessmentInformation")]
        public AssessmentInformation AssessmentInformation { get; set; }
        [Newtonsoft.Json.JsonProperty("strongWeakInformation")]
        public List<StrongWeakInformation> StrongWeakInformation { get; set; }
    }

    /// <summary>
    /// 選択大学情報
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class ChoiceUniversityInformation
    {
        public ChoiceUniversityInformation()
        {

        }
        /// <summary>
        /// Copies the thirteen fields one for one from the response object; the argument must not
        /// be null.
        /// </summary>
        public ChoiceUniversityInformation(Bae.Response.ChoiceUniversityInformation cuInfo)
        {
            this.ChoiceUniversityKubun = cuInfo.ChoiceUniversityKubun;
            this.UniversityCode = cuInfo.UniversityCode;
            this.UniversityName = cuInfo.UniversityName;
            this.DepartmentCode = cuInfo.DepartmentCode;
            this.DepartmentName = cuInfo.DepartmentName;
            this.GakkaCode = cuInfo.GakkaCode;
            this.GakkaName = cuInfo.GakkaName;
            this.ScheduleKubun = cuInfo.ScheduleKubun;
            this.ScheduleName = cuInfo.ScheduleName;
            this.MethodKubun = cuInfo.MethodKubun;
            this.MethodName = cuInfo.MethodName;
            this.RecommendExaminationPresenceOrAbsence = cuInfo.RecommendExaminationPresenceOrAbsence;
            this.ApplyMultipleSchoolsUniversityPresenceOrAbsence = cuInfo.ApplyMultipleSchoolsUniversityPresenceOrAbsence;
        }
        [Newtonsoft.Json.JsonProperty("choiceUniversityKubun")]
        public string ChoiceUniversityKubun { get; set; }
        [Newtonsoft.Json.JsonProperty("universityCode")]
        public string UniversityCode { get; set; }
        [Newtonsoft.Json.JsonProperty("universityName")]
        public string UniversityName { get; set; }
        [Newtonsoft.Json.JsonProperty("departmentCode")]
        public string DepartmentCode { get; set; }
        [Newtonsoft.Json.JsonProperty("departmentName")]
        public string DepartmentName { get; set; }
        [Newtonsoft.Json.JsonProperty("gakkaCode")]
        public string GakkaCode { get; set; }
        [Newtonsoft.Json.JsonProperty("gakkaName")]
        public string GakkaName { get; set; }
        [Newtonsoft.Json.JsonProperty("scheduleKubun")]
        public string ScheduleKubun { get; set; }
        [Newtonsoft.Json.JsonProperty("scheduleName")]
        public string ScheduleName { get; set; }
        [Newtonsoft.Json.JsonProperty("methodKubun")]
        public string MethodKubun { get; set; }
        [Newtonsoft.Json.JsonProperty("methodName")]
        public string MethodName { get; set; }
        [Newtonsoft.Json.JsonProperty("recommendExaminationPresenceOrAbsence")]
        public string RecommendExaminationPresenceOrAbsence { get; set; }
        [Newtonsoft.Json.JsonProperty("applyMultipleSchoolsUniversityPresenceOrAbsence")]
        public string ApplyMultipleSchoolsUniversityPresenceOrAbsence { get; set; }
    }

    /// <summary>
    /// 志望大学群情報
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class ChoiceUniversityGroupInformation
    {
        public ChoiceUniversityGroupInformation()
        {

        }
        /// <summary>
        /// Copies the four group fields one for one from the response object; the argument must not
        /// be null.
        /// </summary>
        public ChoiceUniversityGroupInformation(Bae.Response.ChoiceUniversityGroupInformation cugInfo)
        {
            this.PrefectureArea = cugInfo.PrefectureArea;
            this.ChoiceUniversityGroupKubun = cugInfo.ChoiceUniversityGroupKubun;
            this.UniversityDifficultLevel = cugInfo.UniversityDifficultLevel;
            this.HopeCourse = cugInfo.HopeCourse;
        }
        [Newtonsoft.Json.JsonProperty("prefectureArea")]
        public string PrefectureArea { get; set; }
        [Newtonsoft.Json.JsonProperty("choiceUniversityGroupKubun")]
        public string ChoiceUniversityGroupKubun { get; set; }
        [Newtonsoft.Json.JsonProperty("universityDifficultLevel")]
        public string UniversityDifficultLevel { get; set; }
        [Newtonsoft.Json.JsonProperty("hopeCourse")]
        public string HopeCourse { get; set; }
    }

    /// <summary>
    /// 併願検討大学情報
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class ApplyMultipleSchoolsUniversityInformation
    {
        public ApplyMultipleSchoolsUniversityInformation()
        {

        }
        /// <summary>
        /// Copies the same eleven fields as the choice-university copy, without its two
        /// presence-or-absence fields.
        /// </summary>
        public ApplyMultipleSchoolsUniversityInformation(Bae.Response.ApplyMultipleSchoolsUniversityInformation amsuInfo)
        {
            this.ChoiceUniversityKubun = amsuInfo.ChoiceUniversityKubun;
            this.UniversityCode = amsuInfo.UniversityCode;
            this.UniversityName = amsuInfo.UniversityName;
            this.DepartmentCode = amsuInfo.DepartmentCode;
            this.DepartmentName = amsuInfo.DepartmentName;
            this.GakkaCode = amsuInfo.GakkaCode;
            this.GakkaName = amsuInfo.GakkaName;
            this.ScheduleKubun = amsuInfo.ScheduleKubun;
            this.ScheduleName = amsuInfo.ScheduleName;
            this.MethodKubun = amsuInfo.MethodKubun;
            this.MethodName = amsuInfo.MethodName;
        }
        [Newtonsoft.Json.JsonProperty("choiceUniversityKubun")]
        public string ChoiceUniversityKubun { get; set; }
        [Newtonsoft.Json.JsonProperty("universityCode")]
        public string UniversityCode { get; set; }
        [Newtonsoft.Json.JsonProperty("universityName")]
        public string UniversityName { get; set; }
        [Newtonsoft.Json.JsonProperty("departmentCode")]
        public string DepartmentCode { get; set; }
        [Newtonsoft.Json.JsonProperty("departmentName")]
        public string DepartmentName { get; set; }
        [Newtonsoft.Json.JsonProperty("gakkaCode")]
        public string GakkaCode { get; set; }
        [Newtonsoft.Json.JsonProperty("gakkaName")]
        public string GakkaName { get; set; }
        [Newtonsoft.Json.JsonProperty("scheduleKubun")]
        public string ScheduleKubun { get; set; }
        [Newtonsoft.Json.JsonProperty("scheduleName")]
        public string ScheduleName { get; set; }
        [Newtonsoft.Json.JsonProperty("methodKubun")]
        public string MethodKubun { get; set; }
        [Newtonsoft.Json.JsonProperty("methodName")]
        public string MethodName { get; set; }
    }

    /// <summary>
    /// Has no converting constructor; the diagnosis constructor fills it with an object
    /// initializer.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class DiagnosisEntranceExamSubjectDetailInformation
    {
        [Newtonsoft.Json.JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        [Newtonsoft.Json.JsonProperty("examinationSubjectDetailInformation")]
        public List<ExaminationSubjectDetailInformation> ExaminationSubjectDetailInformation { get; set; }
    }

    [Newtonsoft.Json.JsonObject]
    public class ExaminationSubjectDetailInformation
    {
        public ExaminationSubjectDetailInformation()
        {

        }
        /// <summary>
        /// Copies five fields; the last reads the source's
        /// CenterTestMandatorySelectSubjectDetailKubun into a property whose name and JSON key
        /// contain "Use", so the names differ on the two sides.
        /// </summary>
        public ExaminationSubjectDetailInformation(Bae.Response.ExaminationSubjectDetailInformation esdInfo)
        {
            this.SubjectDetailCode = esdInfo.SubjectDetailCode;
            this.SecondTimeTestUseFlag = esdInfo.SecondTimeTestUseFlag;
            this.SecondTimeTestMandatorySelectSubjectDetailKubun = esdInfo.SecondTimeTestMandatorySelectSubjectDetailKubun;
            this.CenterTestUseFlag = esdInfo.CenterTestUseFlag;
            this.CenterTestUseMandatorySelectSubjectDetailKubun = esdInfo.CenterTestMandatorySelectSubjectDetailKubun;
        }
        [Newtonsoft.Json.JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }
        [Newtonsoft.Json.JsonProperty("secondTimeTestUseFlag")]
        public string SecondTimeTestUseFlag { get; set; }
        [Newtonsoft.Json.JsonProperty("secondTimeTestMandatorySelectSubjectDetailKubun")]
        public string SecondTimeTestMandatorySelectSubjectDetailKubun { get; set; }
        [Newtonsoft.Json.JsonProperty("centerTestUseFlag")]
        public string CenterTestUseFlag { get; set; }
        [Newtonsoft.Json.JsonProperty("centerTestUseMandatorySelectSubjectDetailKubun")]
        public string CenterTestUseMandatorySelectSubjectDetailKubun { get; set; }
    }

    [Newtonsoft.Json.JsonObject]
    public class AssessmentInformation
    {
        public AssessmentInformation()
        {

        }
        /// <summary>
        /// Builds the subject list before copying the scalar fields and always assigns a list:
        /// empty when the source list is null, and cut short at the first null entry, as with the
        /// strong/weak lists.
        /// </summary>
        public AssessmentInformation(Bae.Response.AssessmentInformation asmInfo)
        {
            var subjectAssessmentInformation = new List<SubjectAssessmentInformation>();
            if (asmInfo.SubjectAssessmentInformation != null)
            {
                foreach (Bae.Response.SubjectAssessmentInformation info in asmInfo.SubjectAssessmentInformation)
                {
                    if (info == null) break;
                    subjectAssessmentInformation.Add(new SubjectAssessmentInformation
                    {
                        SubjectCode = info.SubjectCode,
                        Deviation = info.Deviation
                    });
                }
            }
            this.PracticeExamsCategory = asmInfo.PracticeExamsCategory;
            this.PracticeExamsSynthesisJudge = asmInfo.PracticeExamsSynthesisJudge;
            // The source property ends in Code, while this property and its JSON key do not.
            this.PracticeExamsExecutionSchoolYear = asmInfo.PracticeExamsExecutionSchoolYearCode;
            this.PracticeExamsExecutionMm = asmInfo.PracticeExamsExecutionMm;
            this.MarkDescriptionKubun = asmInfo.MarkDescriptionKubun;
            this.SubjectAssessmentInformation = subjectAssessmentInformation;
        }
        [Newtonsoft.Json.JsonProperty("practiceExamsCategory")]
        public string PracticeExamsCategory { get; set; }
        [Newtonsoft.Json.JsonProperty("practiceExamsSynthesisJudge")]
        public string PracticeExamsSynthesisJudge { get; set; }
        [Newtonsoft.Json.JsonProperty("practiceExamsExecutionSchoolYear")]
        public string PracticeExamsExecutionSchoolYear { get; set; }
        [Newtonsoft.Json.JsonProperty("practiceExamsExecutionMm")]
        public string PracticeExamsExecutionMm { get; set; }
        [Newtonsoft.Json.JsonProperty("markDescriptionKubun")]
        public string MarkDescriptionKubun { get; set; }
        [Newtonsoft.Json.JsonProperty("subjectAssessmentInformation")]
        public List<SubjectAssessmentInformation> SubjectAssessmentInformation { get; set; }
    }

    [Newtonsoft.Json.JsonObject]
    public class SubjectAssessmentInformation
    {
        [Newtonsoft.Json.JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// Nullable, so a subject without a deviation keeps null instead of zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deviation")]
        public int? Deviation { get; set; }
    }

    /// <summary>
    /// Filled only through object initializers in the diagnosis constructor, which rebuild its
    /// detail list.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class StrongWeakInformation
    {
        [Newtonsoft.Json.JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        [Newtonsoft.Json.JsonProperty("displaySubjectName")]
        public string DisplaySubjectName { get; set; }
        [Newtonsoft.Json.JsonProperty("strongWeak")]
        public string StrongWeak { get; set; }
        [Newtonsoft.Json.JsonProperty("strongWeakSubjectDetailInformation")]
        public List<StrongWeakSubjectDetailInformation> StrongWeakSubjectDetailInformation { get; set; }
    }

    [Newtonsoft.Json.JsonObject]
    public class StrongWeakSubjectDetailInformation
    {
        [Newtonsoft.Json.JsonProperty("displaySubjectDetailName")]
        public string DisplaySubjectDetailName { get; set; }
        [Newtonsoft.Json.JsonProperty("strongWeakFieldInformation")]
        public List<StrongWeakFieldInformation> StrongWeakFieldInformation { get; set; }
    }

    [Newtonsoft.Json.JsonObject]
    public class StrongWeakFieldInformation
    {
        public StrongWeakFieldInformation()
        {

        }
        /// <summary>
        /// Copies the field code and its StrongWeak value; the diagnosis constructor never passes
        /// null here, since it stops at the first null field.
        /// </summary>
        public StrongWeakFieldInformation(Bae.Response.StrongWeakFieldInformation swfInfo)
        {
            this.FieldCode = swfInfo.FieldCode;
            this.StrongWeak = swfInfo.StrongWeak;
        }
        [Newtonsoft.Json.JsonProperty("fieldCode")]
        public string FieldCode { get; set; }
        [Newtonsoft.Json.JsonProperty("strongWeak")]
        public string StrongWeak { get; set; }
    }


    /// <summary>
    /// Static readonly fields, not constants, so these codes cannot be used where a compile-time
    /// constant is required, such as a switch case label.
    /// </summary>
    public static class DiagnosisStartPosition {
        public static readonly string BEGINNING = "1";
        public static readonly string EXAM_SBJT_SELECT = "2";
        public static readonly string ASSESSMENT_INPUT = "3";
        public static readonly string STRONG_WEAK = "4";
    }
}
