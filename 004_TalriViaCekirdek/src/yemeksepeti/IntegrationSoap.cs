// The service contract of IntegrationSoapClient (generated.cs), whose svcutil output was not committed.
// Written from what the client calls and sets: each operation, the message contracts with the AuthHeader
// header and the body members the client fills. Response members, AuthHeader's fields and the enums'
// members are not known from the code and are left out. Nothing in the product calls this client.
namespace yemeksepeti {
    using System;
    
    /// <summary>
    /// No Name or Namespace is set, so WCF uses the interface name IntegrationSoap and its default
    /// contract namespace, and every operation's action below is built from those.
    /// XmlSerializerFormat makes WCF serialize the message contracts and their public fields with
    /// XmlSerializer, in document/literal style, instead of DataContractSerializer.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="yemeksepeti.IntegrationSoap")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    public interface IntegrationSoap {
        
        /// <summary>
        /// No Name or Action is given, so WCF takes the operation name from the method minus its
        /// Async suffix. This is operation GetMessage, and its action is the contract namespace
        /// followed by IntegrationSoap/GetMessage. Because the parameter is a message contract, it
        /// must be the only parameter, and the request and response classes alone decide the
        /// envelope's headers and body.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetMessageResponse> GetMessageAsync(yemeksepeti.GetMessageRequest request);
        
        /// <summary>
        /// V2 is a separate operation, GetMessageV2, with its own action and wrapper element. Its
        /// request has the same header-only shape as GetMessage, but WCF dispatches by action, so
        /// the two are not interchangeable.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetMessageV2Response> GetMessageV2Async(yemeksepeti.GetMessageV2Request request);
        
        /// <summary>
        /// The GetAllMessages, V2 and V3 requests all carry only the AuthHeader header and no body
        /// parts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetAllMessagesResponse> GetAllMessagesAsync(yemeksepeti.GetAllMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetAllMessagesV2Response> GetAllMessagesV2Async(yemeksepeti.GetAllMessagesV2Request request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetAllMessagesV3Response> GetAllMessagesV3Async(yemeksepeti.GetAllMessagesV3Request request);
        
        /// <summary>
        /// Unlike the GetAllMessages operations, the top-messages requests carry a count body part
        /// after the header.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetTopMessagesResponse> GetTopMessagesAsync(yemeksepeti.GetTopMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetTopMessagesV2Response> GetTopMessagesV2Async(yemeksepeti.GetTopMessagesV2Request request);
        
        /// <summary>
        /// MessageSuccessful sends messageId as an int, while MessageSuccessfulV2 sends it as a
        /// string, so the two are not interchangeable even for numeric ids.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.MessageSuccessfulResponse> MessageSuccessfulAsync(yemeksepeti.MessageSuccessfulRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.MessageSuccessfulV2Response> MessageSuccessfulV2Async(yemeksepeti.MessageSuccessfulV2Request request);
        
        /// <summary>
        /// The four order-update operations share orderId and orderState as their first two body
        /// parts and differ in what follows. UpdateOrder adds a reason and UpdateOrderV2 a
        /// rejectReasonId. UpdateValeOrder adds a nullable prepareTime and a reason, and
        /// UpdateValeOrderV2 adds a rejectReasonId as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.UpdateOrderResponse> UpdateOrderAsync(yemeksepeti.UpdateOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.UpdateOrderV2Response> UpdateOrderV2Async(yemeksepeti.UpdateOrderV2Request request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.UpdateValeOrderResponse> UpdateValeOrderAsync(yemeksepeti.UpdateValeOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.UpdateValeOrderV2Response> UpdateValeOrderV2Async(yemeksepeti.UpdateValeOrderV2Request request);
        
        /// <summary>
        /// Identifies the order by the same decimal orderId as the update operations and adds a
        /// categoryName.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.SetRestaurantForOrderResponse> SetRestaurantForOrderAsync(yemeksepeti.SetRestaurantForOrderRequest request);
        
        /// <summary>
        /// GetRestaurantList takes only the header, so no restaurant is named in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantListResponse> GetRestaurantListAsync(yemeksepeti.GetRestaurantListRequest request);
        
        /// <summary>
        /// UpdateRestaurantState, IsRestaurantOpen, both GetRestaurantStatus forms,
        /// SetRestaurantServiceTime, GetRestaurantPointsAndComments and both delivery-area
        /// operations address a restaurant by catalogName then categoryName as their first two body
        /// parts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.UpdateRestaurantStateResponse> UpdateRestaurantStateAsync(yemeksepeti.UpdateRestaurantStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.IsRestaurantOpenResponse> IsRestaurantOpenAsync(yemeksepeti.IsRestaurantOpenRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantStatusResponse> GetRestaurantStatusAsync(yemeksepeti.GetRestaurantStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantStatusV2Response> GetRestaurantStatusV2Async(yemeksepeti.GetRestaurantStatusV2Request request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.SetRestaurantServiceTimeResponse> SetRestaurantServiceTimeAsync(yemeksepeti.SetRestaurantServiceTimeRequest request);
        
        /// <summary>
        /// GetMenuPandora and GetMenuLegacy send a password body part alongside the header, while
        /// GetMenu sends the header alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetMenuPandoraResponse> GetMenuPandoraAsync(yemeksepeti.GetMenuPandoraRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetMenuLegacyResponse> GetMenuLegacyAsync(yemeksepeti.GetMenuLegacyRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetMenuResponse> GetMenuAsync(yemeksepeti.GetMenuRequest request);
        
        /// <summary>
        /// Uses plain parameters instead of a message contract, so WCF wraps eAdres and password as
        /// child elements of a GetMenuTest body element, in declaration order, and sends no SOAP
        /// header. Its reply is read into ArrayOfXElement rather than a response contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.ArrayOfXElement> GetMenuTestAsync(string eAdres, string password);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantPromotionsResponse> GetRestaurantPromotionsAsync(yemeksepeti.GetRestaurantPromotionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantPointsAndCommentsResponse> GetRestaurantPointsAndCommentsAsync(yemeksepeti.GetRestaurantPointsAndCommentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetPaymentTypesResponse> GetPaymentTypesAsync(yemeksepeti.GetPaymentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetRejectReasonsResponse> GetRejectReasonsAsync(yemeksepeti.GetRejectReasonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantDeliveryAreasResponse> GetRestaurantDeliveryAreasAsync(yemeksepeti.GetRestaurantDeliveryAreasRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.UpdateRestaurantDeliveryAreaStateResponse> UpdateRestaurantDeliveryAreaStateAsync(yemeksepeti.UpdateRestaurantDeliveryAreaStateRequest request);
        
        /// <summary>
        /// With no parameters, the request body is an empty Healthcheck wrapper. The string result
        /// is read from the response element that WCF by default names after the operation with a
        /// Result suffix, HealthcheckResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<string> HealthcheckAsync();
        
        /// <summary>
        /// Like GetMenuTest, this passes its four strings, including the password, as body elements
        /// in the declared order and carries no AuthHeader.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<string> GetRestaurantOrderMessagesTestAsync(string eadres, string trackingNumber, string orderCode, string password);
        
        /// <summary>
        /// Carries only the header, with no date range or other filter in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<yemeksepeti.GetWaitingApprovalOrderReportResponse> GetWaitingApprovalOrderReportAsync(yemeksepeti.GetWaitingApprovalOrderReportRequest request);
    }
    
    /// <summary>
    /// Serialized by XmlSerializer as a SOAP header element named AuthHeader, after the request
    /// field's name. As declared it has no members, so the header element it produces carries no
    /// child values.
    /// </summary>
    public class AuthHeader {
    }
    
    /// <summary>
    /// XmlSerializer writes an enum value as the name of its matching member, so what orderState
    /// sends depends on the members declared here. With none declared, the only values the field
    /// can hold are cast integers such as the default 0.
    /// </summary>
    public enum OrderStates {
    }
    
    /// <summary>
    /// Used only as the nullable prepareTime of the vale order updates.
    /// </summary>
    public enum PrepareTimes {
    }
    
    /// <summary>
    /// Used as the restaurantState body part of UpdateRestaurantState.
    /// </summary>
    public enum RestaurantStates {
    }
    
    /// <summary>
    /// IsWrapped with WrapperName GetMessage puts every body part inside one GetMessage element,
    /// matching the operation name as document/literal wrapped messages expect. This request has no
    /// body parts, so the wrapper is sent empty and the request's only content is the header.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessage", IsWrapped=true)]
    public class GetMessageRequest {
        
        /// <summary>
        /// MessageHeader places the value in the SOAP Header, not the Body. Every request class in
        /// this file declares this same field, so it has to be set on each request object, and
        /// nothing here copies it from one request to another.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    /// <summary>
    /// The response wrappers declare no members, so no part of the reply's body is mapped onto this
    /// object. A successful call yields an object that holds no data.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageResponse", IsWrapped=true)]
    public class GetMessageResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageV2", IsWrapped=true)]
    public class GetMessageV2Request {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageV2Response", IsWrapped=true)]
    public class GetMessageV2Response {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllMessages", IsWrapped=true)]
    public class GetAllMessagesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllMessagesResponse", IsWrapped=true)]
    public class GetAllMessagesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllMessagesV2", IsWrapped=true)]
    public class GetAllMessagesV2Request {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllMessagesV2Response", IsWrapped=true)]
    public class GetAllMessagesV2Response {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllMessagesV3", IsWrapped=true)]
    public class GetAllMessagesV3Request {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllMessagesV3Response", IsWrapped=true)]
    public class GetAllMessagesV3Response {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTopMessages", IsWrapped=true)]
    public class GetTopMessagesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        /// <summary>
        /// Order fixes each body part's position inside the wrapper. count is an int, so a request
        /// built without setting it sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public int count;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTopMessagesResponse", IsWrapped=true)]
    public class GetTopMessagesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTopMessagesV2", IsWrapped=true)]
    public class GetTopMessagesV2Request {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public int count;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTopMessagesV2Response", IsWrapped=true)]
    public class GetTopMessagesV2Response {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MessageSuccessful", IsWrapped=true)]
    public class MessageSuccessfulRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        /// <summary>
        /// An int here, while MessageSuccessfulV2 declares the same part as a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public int messageId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MessageSuccessfulResponse", IsWrapped=true)]
    public class MessageSuccessfulResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MessageSuccessfulV2", IsWrapped=true)]
    public class MessageSuccessfulV2Request {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string messageId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MessageSuccessfulV2Response", IsWrapped=true)]
    public class MessageSuccessfulV2Response {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateOrder", IsWrapped=true)]
    public class UpdateOrderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        /// <summary>
        /// The order id is a decimal, and XmlSerializer writes it in invariant culture. A value of
        /// 1234.5 goes out as 1234.5 even on a machine whose regional settings use a decimal comma.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public decimal orderId;
        
        /// <summary>
        /// A non-nullable enum, so some OrderStates value is always sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public yemeksepeti.OrderStates orderState;
        
        /// <summary>
        /// A free-text reason, third after orderId and orderState.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string reason;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateOrderResponse", IsWrapped=true)]
    public class UpdateOrderResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateOrderV2", IsWrapped=true)]
    public class UpdateOrderV2Request {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public decimal orderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public yemeksepeti.OrderStates orderState;
        
        /// <summary>
        /// V2 replaces the free-text reason with a rejectReasonId string in the same third
        /// position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string rejectReasonId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateOrderV2Response", IsWrapped=true)]
    public class UpdateOrderV2Response {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateValeOrder", IsWrapped=true)]
    public class UpdateValeOrderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public decimal orderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public yemeksepeti.OrderStates orderState;
        
        /// <summary>
        /// Nullable, so a vale update can leave prepareTime unset, unlike orderState, which always
        /// carries a value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public System.Nullable<yemeksepeti.PrepareTimes> prepareTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string reason;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateValeOrderResponse", IsWrapped=true)]
    public class UpdateValeOrderResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateValeOrderV2", IsWrapped=true)]
    public class UpdateValeOrderV2Request {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public decimal orderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public yemeksepeti.OrderStates orderState;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public System.Nullable<yemeksepeti.PrepareTimes> prepareTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string reason;
        
        /// <summary>
        /// V2 keeps all four parts of UpdateValeOrder and appends rejectReasonId last, at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string rejectReasonId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateValeOrderV2Response", IsWrapped=true)]
    public class UpdateValeOrderV2Response {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRestaurantForOrder", IsWrapped=true)]
    public class SetRestaurantForOrderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public decimal orderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string categoryName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRestaurantForOrderResponse", IsWrapped=true)]
    public class SetRestaurantForOrderResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantList", IsWrapped=true)]
    public class GetRestaurantListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantListResponse", IsWrapped=true)]
    public class GetRestaurantListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRestaurantState", IsWrapped=true)]
    public class UpdateRestaurantStateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string catalogName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string categoryName;
        
        /// <summary>
        /// The new state follows the two name parts as the third body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public yemeksepeti.RestaurantStates restaurantState;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRestaurantStateResponse", IsWrapped=true)]
    public class UpdateRestaurantStateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsRestaurantOpen", IsWrapped=true)]
    public class IsRestaurantOpenRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string catalogName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string categoryName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsRestaurantOpenResponse", IsWrapped=true)]
    public class IsRestaurantOpenResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantStatus", IsWrapped=true)]
    public class GetRestaurantStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string catalogName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string categoryName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantStatusResponse", IsWrapped=true)]
    public class GetRestaurantStatusResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantStatusV2", IsWrapped=true)]
    public class GetRestaurantStatusV2Request {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string catalogName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string categoryName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantStatusV2Response", IsWrapped=true)]
    public class GetRestaurantStatusV2Response {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRestaurantServiceTime", IsWrapped=true)]
    public class SetRestaurantServiceTimeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string catalogName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string categoryName;
        
        /// <summary>
        /// serviceTime is a plain int with no unit declared in the contract, and an unset field
        /// sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public int serviceTime;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRestaurantServiceTimeResponse", IsWrapped=true)]
    public class SetRestaurantServiceTimeResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMenuPandora", IsWrapped=true)]
    public class GetMenuPandoraRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        /// <summary>
        /// The password travels as a body element, alongside the AuthHeader header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string password;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMenuPandoraResponse", IsWrapped=true)]
    public class GetMenuPandoraResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMenuLegacy", IsWrapped=true)]
    public class GetMenuLegacyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string password;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMenuLegacyResponse", IsWrapped=true)]
    public class GetMenuLegacyResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMenu", IsWrapped=true)]
    public class GetMenuRequest {
        
        /// <summary>
        /// GetMenu differs from the Pandora and Legacy forms by having no body parts.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMenuResponse", IsWrapped=true)]
    public class GetMenuResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantPromotions", IsWrapped=true)]
    public class GetRestaurantPromotionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantPromotionsResponse", IsWrapped=true)]
    public class GetRestaurantPromotionsResponse {
    }
    
    /// <summary>
    /// Only this request carries dates, placed after the two name parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantPointsAndComments", IsWrapped=true)]
    public class GetRestaurantPointsAndCommentsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string catalogName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string categoryName;
        
        /// <summary>
        /// XmlSerializer writes a DateTime according to its Kind: a Local value with its UTC
        /// offset, a Utc value with Z, and an Unspecified one with no zone. The Kind of startDate
        /// and endDate therefore decides which zone the sent text carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public System.DateTime startDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public System.DateTime endDate;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantPointsAndCommentsResponse", IsWrapped=true)]
    public class GetRestaurantPointsAndCommentsResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPaymentTypes", IsWrapped=true)]
    public class GetPaymentTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPaymentTypesResponse", IsWrapped=true)]
    public class GetPaymentTypesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRejectReasons", IsWrapped=true)]
    public class GetRejectReasonsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRejectReasonsResponse", IsWrapped=true)]
    public class GetRejectReasonsResponse {
    }
    
    /// <summary>
    /// GetRestaurantDeliveryAreas takes only the restaurant's two name parts, while
    /// UpdateRestaurantDeliveryAreaState adds an areaId and an isOpen flag.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantDeliveryAreas", IsWrapped=true)]
    public class GetRestaurantDeliveryAreasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string catalogName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string categoryName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantDeliveryAreasResponse", IsWrapped=true)]
    public class GetRestaurantDeliveryAreasResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRestaurantDeliveryAreaState", IsWrapped=true)]
    public class UpdateRestaurantDeliveryAreaStateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string catalogName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string categoryName;
        
        /// <summary>
        /// areaId is a string, third after the two restaurant name parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string areaId;
        
        /// <summary>
        /// A bool, so a request built without setting isOpen sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public bool isOpen;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRestaurantDeliveryAreaStateResponse", IsWrapped=true)]
    public class UpdateRestaurantDeliveryAreaStateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWaitingApprovalOrderReport", IsWrapped=true)]
    public class GetWaitingApprovalOrderReportRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public yemeksepeti.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWaitingApprovalOrderReportResponse", IsWrapped=true)]
    public class GetWaitingApprovalOrderReportResponse {
    }
}
