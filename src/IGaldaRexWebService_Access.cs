/*
 * Defines the WCF service contract for access points: validating an entry, saving its outcome,
 * returning a person identification by id, and fetching initialization data by host name, display
 * data and SignalR settings. SaveAccess accepts an AccessValidationParameters as well, so a save
 * can carry the same input that ValidateAccess received. The ServiceKnownType list lets the data
 * contract serializer handle concrete types that travel where a signature names only a base type
 * or an interface.
 */
using GaldaRex.Model.Resources;
namespace GaldaRex.Model
{
    #region Using Directives

    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using GaldaRex.Model.Extensions;
    using GaldaRex.Model.PosMessages;

    #endregion Using Directives 

    // SavePosMessage declares its parameter as the IPosMessage interface, so whatever concrete
    // message type is sent must appear in this list for the serializer to read it.
    [ServiceKnownType(typeof(GaldaRexFaultException))]
    [ServiceKnownType(typeof(GaldaRexFaultFormatArgument))]
    [ServiceKnownType(typeof(USER))]
    [ServiceKnownType(typeof(PERSON))]
    [ServiceKnownType(typeof(POS))]
    [ServiceKnownType(typeof(POSACCESSPOINT))]
    [ServiceKnownType(typeof(POSACCESSPOINTGROUP))]
    [ServiceKnownType(typeof(POSACCESSPOINTMANAGER))]
    [ServiceKnownType(typeof(PosAccessPointManagerInitializationData))]
    [ServiceKnownType(typeof(DEVICE))]
    [ServiceKnownType(typeof(POS_DEVICE))]
    [ServiceKnownType(typeof(PERSON_IDENTIFICATION))]
    [ServiceKnownType(typeof(IDENTIFICATION))]
    [ServiceKnownType(typeof(SETTING))]
    [ServiceKnownType(typeof(APPLICATIONMODULE))]
    [ServiceKnownType(typeof(APPLICATIONCONTROLLER))]
    [ServiceKnownType(typeof(APPLICATIONUSER))]
    [ServiceKnownType(typeof(STUDENT_LESSON))]
    [ServiceKnownType(typeof(SP_AC_ACCESSVALIDATION_Result))]
    [ServiceKnownType(typeof(SP_AC_SAVEACCESS_Result))]
    [ServiceKnownType(typeof(AccessValidationResult))]
    [ServiceKnownType(typeof(AccessValidationParameters))]
    [ServiceKnownType(typeof(ByIdentification))]
    [ServiceKnownType(typeof(ByPerson))]
    [ServiceKnownType(typeof(ByRegister))]
    [ServiceKnownType(typeof(SavePosMessageResult))]
    [ServiceKnownType(typeof (PosMessage))]
    [ServiceKnownType(typeof(PosAccessPointNotification))]
    [ServiceKnownType(typeof(AccoCountParameters))]
    [ServiceContract(Namespace = "http://www.galdarex.example/w10")]
    public interface IGaldaRexWebService_Access
    {
        // Only GaldaRexFault is declared as a fault, so clients see any other server exception as a
        // generic fault.
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        AccessValidationResult ValidateAccess(AccessValidationParameters parameters);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        GaldaRex.Model.SP_GETIDENTIFICATIONHISTORY_Result[] GetIdentificationHistory(int Person_id);

        // The default false on overruled applies only to C# code calling through this interface;
        // service metadata does not carry parameter defaults, so generated proxies expose it as an
        // ordinary parameter. A nullable argument sent as null arrives as null rather than 0, so
        // the server can tell an omitted value from zero.
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        GaldaRex.Model.SP_AC_SAVEACCESS_Result[] SaveAccess(int posId, int? identificationId, int? personIdentificationId, int? accessSoldId, int? activityId, int? studentLessonId, int? displayMessageId, string displayMessageShown, int? operation, bool? granted, int visits, int? credits, bool? companion, bool? group, bool? disabledFence, int? personId, DateTime? leaveBefore, int? actionOnExit, bool? returnResult, int quantity, AccessValidationParameters validationParameters, bool overruled = false);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        PosAccessPointManagerInitializationData GetPosAccessPointManagerInitializationData(string hostName);
        
        // Takes no input and returns nothing, yet as a request-reply operation the caller still
        // waits until the server finishes and can receive a GaldaRexFault.
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void CheckAutomaticVisits();

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void ReturnPersonIdentification(int id);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SavePosMessageResult SavePosMessage(GaldaRex.Model.PosMessages.Interfaces.IPosMessage message);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        GaldaRex.Model.Extensions.AccessDisplayModel GetPosAccessDisplay(GaldaRex.Model.Extensions.AccessDisplayClient client);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        GaldaRex.Model.Extensions.SignalRSettings GetSignalRSettings();
    }
}
