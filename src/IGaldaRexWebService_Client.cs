/*
 * Defines the WCF service contract for the client-facing side: login and logout, password unlock
 * and reset, user settings, news, lesson remarks, learning courses and student progress,
 * messaging, culture, a single setting and theming. Login and LogOut both take and return a
 * USERSESSION. Only Login, GetUserFromUnlockCode, NewPasswordForUser, SaveUserConfigurations and
 * SendMessage declare GaldaRexFault.
 */
using GaldaRex.Model.Resources;
namespace GaldaRex.Model
{
    #region Using Directives

    using System;
    using System.Globalization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using GaldaRex.Model.ScoreModuleEntities;
    using GaldaRex.Model.Extensions;

    #endregion Using Directives 

    [ServiceKnownType(typeof(GaldaRexFaultException))]
    [ServiceKnownType(typeof(GaldaRexFaultFormatArgument))]
    [ServiceKnownType(typeof(USER))]
    [ServiceKnownType(typeof(USERSESSION))]
    [ServiceKnownType(typeof(NEWS))]
    [ServiceKnownType(typeof(PERSON))]
    [ServiceKnownType(typeof(SETTING))]
    [ServiceKnownType(typeof(APPLICATIONMODULE))]
    [ServiceKnownType(typeof(APPLICATIONCONTROLLER))]
    [ServiceKnownType(typeof(APPLICATIONUSER))]
    [ServiceKnownType(typeof(APPLICATIONUSERGROUP))]
    [ServiceKnownType(typeof(APPLICATIONUSERGROUP_APPLICATIONCONTROLLER))]
    [ServiceKnownType(typeof(REPORTSETTING))]
    [ServiceKnownType(typeof(STUDENT_LESSON))]
    [ServiceKnownType(typeof(CultureInfo))]
    [ServiceKnownType(typeof(ActiveStudent))]
    [ServiceKnownType(typeof(LearningCourseFromStudent))]
    [ServiceKnownType(typeof(Theme))]
    [ServiceKnownType(typeof(FileReward))]
    [ServiceKnownType(typeof(Smileys))]
    [ServiceKnownType(typeof(ThemeCollection))]
    [ServiceContract(Namespace = "http://www.galdarex.example/w10")]
    public interface IGaldaRexWebService_Client 
    {
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        USERSESSION Login(USERSESSION userSession);

        /// <summary>
        /// Declares no fault contract, so a failure reaches the client as an undeclared fault and
        /// not as GaldaRexFault.
        /// </summary>
        [OperationContract]
        USERSESSION LogOut(USERSESSION userSession);

        [OperationContract]
        bool RequestPasswordUnlock(string userName);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        GaldaRex.Model.USER GetUserFromUnlockCode(System.Guid guid);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void NewPasswordForUser(GaldaRex.Model.USER user);

        /// <summary>
        /// Takes a person id together with a news id; both are plain ints with no nullable form, so
        /// a caller always sends a value for each.
        /// </summary>
        [OperationContract]
        GaldaRex.Model.NEWS[] GetNewsForUser(int person_id, int news_id);

        [OperationContract]
        STUDENT_LESSON[] GetLessonsRemarks(int person_id, int student_lesson_id);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        GaldaRex.Model.USER SaveUserConfigurations(GaldaRex.Model.USER user);

        [OperationContract]
        LearningCourseFromStudent[] GetLearningCoursesFromStudent(int person_id);

        /// <summary>
        /// WCF returns updatedUntill, currentLearningLevel and totalPages in the same reply message
        /// as the result array; page is nullable, so a caller can send null instead of a page
        /// number.
        /// </summary>
        [OperationContract]
        GaldaRex.Model.SP_GETSTUDENTPROGRESSOFLEARNINGCOURSE_Result[] GetProgressForStudentByLearningCourse(int studentId, int learningCourseId, int? page, out System.DateTime updatedUntill, out int currentLearningLevel, out int totalPages);

        /// <summary>
        /// Unlike the read operations around it, it declares GaldaRexFault and reports its outcome
        /// as a SoapTransactionResult rather than a bare value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SoapTransactionResult SendMessage(string subject, string body, PERSON sender);

        [OperationContract]
        CultureInfo GetCurrentCultureFromDb();

        [OperationContract]
        ActiveStudent[] GetActiveStudents(int Person_id);

        /// <summary>
        /// The argument is SETTING.SettingEnum, an enum nested in SETTING, so this one operation
        /// reads whichever single setting that value selects.
        /// </summary>
        [OperationContract]
        GaldaRex.Model.SETTING GetSetting(SETTING.SettingEnum setting);

        [OperationContract]
        GaldaRex.Model.ScoreModuleEntities.ThemeCollection GetTheming();
    }
}
