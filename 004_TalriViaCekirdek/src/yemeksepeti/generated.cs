namespace yemeksepeti {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    public class IntegrationSoapClient : System.ServiceModel.ClientBase<yemeksepeti.IntegrationSoap>, yemeksepeti.IntegrationSoap {

        public IntegrationSoapClient(IntegrationSoapClient.EndpointConfiguration endpointConfiguration) : 
                base(IntegrationSoapClient.GetBindingForEndpoint(endpointConfiguration), IntegrationSoapClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public IntegrationSoapClient(IntegrationSoapClient.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(IntegrationSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public IntegrationSoapClient(IntegrationSoapClient.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(IntegrationSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public IntegrationSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetMessageResponse> yemeksepeti.IntegrationSoap.GetMessageAsync(yemeksepeti.GetMessageRequest request) {
            return base.Channel.GetMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetMessageResponse> GetMessageAsync(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetMessageRequest inValue = new yemeksepeti.GetMessageRequest();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetMessageAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetMessageV2Response> yemeksepeti.IntegrationSoap.GetMessageV2Async(yemeksepeti.GetMessageV2Request request) {
            return base.Channel.GetMessageV2Async(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetMessageV2Response> GetMessageV2Async(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetMessageV2Request inValue = new yemeksepeti.GetMessageV2Request();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetMessageV2Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetAllMessagesResponse> yemeksepeti.IntegrationSoap.GetAllMessagesAsync(yemeksepeti.GetAllMessagesRequest request) {
            return base.Channel.GetAllMessagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetAllMessagesResponse> GetAllMessagesAsync(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetAllMessagesRequest inValue = new yemeksepeti.GetAllMessagesRequest();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetAllMessagesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetAllMessagesV2Response> yemeksepeti.IntegrationSoap.GetAllMessagesV2Async(yemeksepeti.GetAllMessagesV2Request request) {
            return base.Channel.GetAllMessagesV2Async(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetAllMessagesV2Response> GetAllMessagesV2Async(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetAllMessagesV2Request inValue = new yemeksepeti.GetAllMessagesV2Request();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetAllMessagesV2Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetAllMessagesV3Response> yemeksepeti.IntegrationSoap.GetAllMessagesV3Async(yemeksepeti.GetAllMessagesV3Request request) {
            return base.Channel.GetAllMessagesV3Async(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetAllMessagesV3Response> GetAllMessagesV3Async(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetAllMessagesV3Request inValue = new yemeksepeti.GetAllMessagesV3Request();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetAllMessagesV3Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetTopMessagesResponse> yemeksepeti.IntegrationSoap.GetTopMessagesAsync(yemeksepeti.GetTopMessagesRequest request) {
            return base.Channel.GetTopMessagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetTopMessagesResponse> GetTopMessagesAsync(yemeksepeti.AuthHeader AuthHeader, int count) {
            yemeksepeti.GetTopMessagesRequest inValue = new yemeksepeti.GetTopMessagesRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.count = count;
            return ((yemeksepeti.IntegrationSoap)(this)).GetTopMessagesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetTopMessagesV2Response> yemeksepeti.IntegrationSoap.GetTopMessagesV2Async(yemeksepeti.GetTopMessagesV2Request request) {
            return base.Channel.GetTopMessagesV2Async(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetTopMessagesV2Response> GetTopMessagesV2Async(yemeksepeti.AuthHeader AuthHeader, int count) {
            yemeksepeti.GetTopMessagesV2Request inValue = new yemeksepeti.GetTopMessagesV2Request();
            inValue.AuthHeader = AuthHeader;
            inValue.count = count;
            return ((yemeksepeti.IntegrationSoap)(this)).GetTopMessagesV2Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.MessageSuccessfulResponse> yemeksepeti.IntegrationSoap.MessageSuccessfulAsync(yemeksepeti.MessageSuccessfulRequest request) {
            return base.Channel.MessageSuccessfulAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.MessageSuccessfulResponse> MessageSuccessfulAsync(yemeksepeti.AuthHeader AuthHeader, int messageId) {
            yemeksepeti.MessageSuccessfulRequest inValue = new yemeksepeti.MessageSuccessfulRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.messageId = messageId;
            return ((yemeksepeti.IntegrationSoap)(this)).MessageSuccessfulAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.MessageSuccessfulV2Response> yemeksepeti.IntegrationSoap.MessageSuccessfulV2Async(yemeksepeti.MessageSuccessfulV2Request request) {
            return base.Channel.MessageSuccessfulV2Async(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.MessageSuccessfulV2Response> MessageSuccessfulV2Async(yemeksepeti.AuthHeader AuthHeader, string messageId) {
            yemeksepeti.MessageSuccessfulV2Request inValue = new yemeksepeti.MessageSuccessfulV2Request();
            inValue.AuthHeader = AuthHeader;
            inValue.messageId = messageId;
            return ((yemeksepeti.IntegrationSoap)(this)).MessageSuccessfulV2Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.UpdateOrderResponse> yemeksepeti.IntegrationSoap.UpdateOrderAsync(yemeksepeti.UpdateOrderRequest request) {
            return base.Channel.UpdateOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.UpdateOrderResponse> UpdateOrderAsync(yemeksepeti.AuthHeader AuthHeader, decimal orderId, yemeksepeti.OrderStates orderState, string reason) {
            yemeksepeti.UpdateOrderRequest inValue = new yemeksepeti.UpdateOrderRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.orderId = orderId;
            inValue.orderState = orderState;
            inValue.reason = reason;
            return ((yemeksepeti.IntegrationSoap)(this)).UpdateOrderAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.UpdateOrderV2Response> yemeksepeti.IntegrationSoap.UpdateOrderV2Async(yemeksepeti.UpdateOrderV2Request request) {
            return base.Channel.UpdateOrderV2Async(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.UpdateOrderV2Response> UpdateOrderV2Async(yemeksepeti.AuthHeader AuthHeader, decimal orderId, yemeksepeti.OrderStates orderState, string rejectReasonId) {
            yemeksepeti.UpdateOrderV2Request inValue = new yemeksepeti.UpdateOrderV2Request();
            inValue.AuthHeader = AuthHeader;
            inValue.orderId = orderId;
            inValue.orderState = orderState;
            inValue.rejectReasonId = rejectReasonId;
            return ((yemeksepeti.IntegrationSoap)(this)).UpdateOrderV2Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.UpdateValeOrderResponse> yemeksepeti.IntegrationSoap.UpdateValeOrderAsync(yemeksepeti.UpdateValeOrderRequest request) {
            return base.Channel.UpdateValeOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.UpdateValeOrderResponse> UpdateValeOrderAsync(yemeksepeti.AuthHeader AuthHeader, decimal orderId, yemeksepeti.OrderStates orderState, System.Nullable<yemeksepeti.PrepareTimes> prepareTime, string reason) {
            yemeksepeti.UpdateValeOrderRequest inValue = new yemeksepeti.UpdateValeOrderRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.orderId = orderId;
            inValue.orderState = orderState;
            inValue.prepareTime = prepareTime;
            inValue.reason = reason;
            return ((yemeksepeti.IntegrationSoap)(this)).UpdateValeOrderAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.UpdateValeOrderV2Response> yemeksepeti.IntegrationSoap.UpdateValeOrderV2Async(yemeksepeti.UpdateValeOrderV2Request request) {
            return base.Channel.UpdateValeOrderV2Async(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.UpdateValeOrderV2Response> UpdateValeOrderV2Async(yemeksepeti.AuthHeader AuthHeader, decimal orderId, yemeksepeti.OrderStates orderState, System.Nullable<yemeksepeti.PrepareTimes> prepareTime, string reason, string rejectReasonId) {
            yemeksepeti.UpdateValeOrderV2Request inValue = new yemeksepeti.UpdateValeOrderV2Request();
            inValue.AuthHeader = AuthHeader;
            inValue.orderId = orderId;
            inValue.orderState = orderState;
            inValue.prepareTime = prepareTime;
            inValue.reason = reason;
            inValue.rejectReasonId = rejectReasonId;
            return ((yemeksepeti.IntegrationSoap)(this)).UpdateValeOrderV2Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.SetRestaurantForOrderResponse> yemeksepeti.IntegrationSoap.SetRestaurantForOrderAsync(yemeksepeti.SetRestaurantForOrderRequest request) {
            return base.Channel.SetRestaurantForOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.SetRestaurantForOrderResponse> SetRestaurantForOrderAsync(yemeksepeti.AuthHeader AuthHeader, decimal orderId, string categoryName) {
            yemeksepeti.SetRestaurantForOrderRequest inValue = new yemeksepeti.SetRestaurantForOrderRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.orderId = orderId;
            inValue.categoryName = categoryName;
            return ((yemeksepeti.IntegrationSoap)(this)).SetRestaurantForOrderAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantListResponse> yemeksepeti.IntegrationSoap.GetRestaurantListAsync(yemeksepeti.GetRestaurantListRequest request) {
            return base.Channel.GetRestaurantListAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetRestaurantListResponse> GetRestaurantListAsync(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetRestaurantListRequest inValue = new yemeksepeti.GetRestaurantListRequest();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetRestaurantListAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.UpdateRestaurantStateResponse> yemeksepeti.IntegrationSoap.UpdateRestaurantStateAsync(yemeksepeti.UpdateRestaurantStateRequest request) {
            return base.Channel.UpdateRestaurantStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.UpdateRestaurantStateResponse> UpdateRestaurantStateAsync(yemeksepeti.AuthHeader AuthHeader, string catalogName, string categoryName, yemeksepeti.RestaurantStates restaurantState) {
            yemeksepeti.UpdateRestaurantStateRequest inValue = new yemeksepeti.UpdateRestaurantStateRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            inValue.restaurantState = restaurantState;
            return ((yemeksepeti.IntegrationSoap)(this)).UpdateRestaurantStateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.IsRestaurantOpenResponse> yemeksepeti.IntegrationSoap.IsRestaurantOpenAsync(yemeksepeti.IsRestaurantOpenRequest request) {
            return base.Channel.IsRestaurantOpenAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.IsRestaurantOpenResponse> IsRestaurantOpenAsync(yemeksepeti.AuthHeader AuthHeader, string catalogName, string categoryName) {
            yemeksepeti.IsRestaurantOpenRequest inValue = new yemeksepeti.IsRestaurantOpenRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            return ((yemeksepeti.IntegrationSoap)(this)).IsRestaurantOpenAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantStatusResponse> yemeksepeti.IntegrationSoap.GetRestaurantStatusAsync(yemeksepeti.GetRestaurantStatusRequest request) {
            return base.Channel.GetRestaurantStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetRestaurantStatusResponse> GetRestaurantStatusAsync(yemeksepeti.AuthHeader AuthHeader, string catalogName, string categoryName) {
            yemeksepeti.GetRestaurantStatusRequest inValue = new yemeksepeti.GetRestaurantStatusRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            return ((yemeksepeti.IntegrationSoap)(this)).GetRestaurantStatusAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantStatusV2Response> yemeksepeti.IntegrationSoap.GetRestaurantStatusV2Async(yemeksepeti.GetRestaurantStatusV2Request request) {
            return base.Channel.GetRestaurantStatusV2Async(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetRestaurantStatusV2Response> GetRestaurantStatusV2Async(yemeksepeti.AuthHeader AuthHeader, string catalogName, string categoryName) {
            yemeksepeti.GetRestaurantStatusV2Request inValue = new yemeksepeti.GetRestaurantStatusV2Request();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            return ((yemeksepeti.IntegrationSoap)(this)).GetRestaurantStatusV2Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.SetRestaurantServiceTimeResponse> yemeksepeti.IntegrationSoap.SetRestaurantServiceTimeAsync(yemeksepeti.SetRestaurantServiceTimeRequest request) {
            return base.Channel.SetRestaurantServiceTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.SetRestaurantServiceTimeResponse> SetRestaurantServiceTimeAsync(yemeksepeti.AuthHeader AuthHeader, string catalogName, string categoryName, int serviceTime) {
            yemeksepeti.SetRestaurantServiceTimeRequest inValue = new yemeksepeti.SetRestaurantServiceTimeRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            inValue.serviceTime = serviceTime;
            return ((yemeksepeti.IntegrationSoap)(this)).SetRestaurantServiceTimeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetMenuPandoraResponse> yemeksepeti.IntegrationSoap.GetMenuPandoraAsync(yemeksepeti.GetMenuPandoraRequest request) {
            return base.Channel.GetMenuPandoraAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetMenuPandoraResponse> GetMenuPandoraAsync(yemeksepeti.AuthHeader AuthHeader, string password) {
            yemeksepeti.GetMenuPandoraRequest inValue = new yemeksepeti.GetMenuPandoraRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.password = password;
            return ((yemeksepeti.IntegrationSoap)(this)).GetMenuPandoraAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetMenuLegacyResponse> yemeksepeti.IntegrationSoap.GetMenuLegacyAsync(yemeksepeti.GetMenuLegacyRequest request) {
            return base.Channel.GetMenuLegacyAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetMenuLegacyResponse> GetMenuLegacyAsync(yemeksepeti.AuthHeader AuthHeader, string password) {
            yemeksepeti.GetMenuLegacyRequest inValue = new yemeksepeti.GetMenuLegacyRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.password = password;
            return ((yemeksepeti.IntegrationSoap)(this)).GetMenuLegacyAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetMenuResponse> yemeksepeti.IntegrationSoap.GetMenuAsync(yemeksepeti.GetMenuRequest request) {
            return base.Channel.GetMenuAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetMenuResponse> GetMenuAsync(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetMenuRequest inValue = new yemeksepeti.GetMenuRequest();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetMenuAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.ArrayOfXElement> GetMenuTestAsync(string eAdres, string password) {
            return base.Channel.GetMenuTestAsync(eAdres, password);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantPromotionsResponse> yemeksepeti.IntegrationSoap.GetRestaurantPromotionsAsync(yemeksepeti.GetRestaurantPromotionsRequest request) {
            return base.Channel.GetRestaurantPromotionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetRestaurantPromotionsResponse> GetRestaurantPromotionsAsync(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetRestaurantPromotionsRequest inValue = new yemeksepeti.GetRestaurantPromotionsRequest();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetRestaurantPromotionsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantPointsAndCommentsResponse> yemeksepeti.IntegrationSoap.GetRestaurantPointsAndCommentsAsync(yemeksepeti.GetRestaurantPointsAndCommentsRequest request) {
            return base.Channel.GetRestaurantPointsAndCommentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetRestaurantPointsAndCommentsResponse> GetRestaurantPointsAndCommentsAsync(yemeksepeti.AuthHeader AuthHeader, string catalogName, string categoryName, System.DateTime startDate, System.DateTime endDate) {
            yemeksepeti.GetRestaurantPointsAndCommentsRequest inValue = new yemeksepeti.GetRestaurantPointsAndCommentsRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            return ((yemeksepeti.IntegrationSoap)(this)).GetRestaurantPointsAndCommentsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetPaymentTypesResponse> yemeksepeti.IntegrationSoap.GetPaymentTypesAsync(yemeksepeti.GetPaymentTypesRequest request) {
            return base.Channel.GetPaymentTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetPaymentTypesResponse> GetPaymentTypesAsync(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetPaymentTypesRequest inValue = new yemeksepeti.GetPaymentTypesRequest();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetPaymentTypesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetRejectReasonsResponse> yemeksepeti.IntegrationSoap.GetRejectReasonsAsync(yemeksepeti.GetRejectReasonsRequest request) {
            return base.Channel.GetRejectReasonsAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetRejectReasonsResponse> GetRejectReasonsAsync(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetRejectReasonsRequest inValue = new yemeksepeti.GetRejectReasonsRequest();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetRejectReasonsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetRestaurantDeliveryAreasResponse> yemeksepeti.IntegrationSoap.GetRestaurantDeliveryAreasAsync(yemeksepeti.GetRestaurantDeliveryAreasRequest request) {
            return base.Channel.GetRestaurantDeliveryAreasAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetRestaurantDeliveryAreasResponse> GetRestaurantDeliveryAreasAsync(yemeksepeti.AuthHeader AuthHeader, string catalogName, string categoryName) {
            yemeksepeti.GetRestaurantDeliveryAreasRequest inValue = new yemeksepeti.GetRestaurantDeliveryAreasRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            return ((yemeksepeti.IntegrationSoap)(this)).GetRestaurantDeliveryAreasAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.UpdateRestaurantDeliveryAreaStateResponse> yemeksepeti.IntegrationSoap.UpdateRestaurantDeliveryAreaStateAsync(yemeksepeti.UpdateRestaurantDeliveryAreaStateRequest request) {
            return base.Channel.UpdateRestaurantDeliveryAreaStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.UpdateRestaurantDeliveryAreaStateResponse> UpdateRestaurantDeliveryAreaStateAsync(yemeksepeti.AuthHeader AuthHeader, string catalogName, string categoryName, string areaId, bool isOpen) {
            yemeksepeti.UpdateRestaurantDeliveryAreaStateRequest inValue = new yemeksepeti.UpdateRestaurantDeliveryAreaStateRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            inValue.areaId = areaId;
            inValue.isOpen = isOpen;
            return ((yemeksepeti.IntegrationSoap)(this)).UpdateRestaurantDeliveryAreaStateAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<string> HealthcheckAsync() {
            return base.Channel.HealthcheckAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetRestaurantOrderMessagesTestAsync(string eadres, string trackingNumber, string orderCode, string password) {
            return base.Channel.GetRestaurantOrderMessagesTestAsync(eadres, trackingNumber, orderCode, password);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yemeksepeti.GetWaitingApprovalOrderReportResponse> yemeksepeti.IntegrationSoap.GetWaitingApprovalOrderReportAsync(yemeksepeti.GetWaitingApprovalOrderReportRequest request) {
            return base.Channel.GetWaitingApprovalOrderReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<yemeksepeti.GetWaitingApprovalOrderReportResponse> GetWaitingApprovalOrderReportAsync(yemeksepeti.AuthHeader AuthHeader) {
            yemeksepeti.GetWaitingApprovalOrderReportRequest inValue = new yemeksepeti.GetWaitingApprovalOrderReportRequest();
            inValue.AuthHeader = AuthHeader;
            return ((yemeksepeti.IntegrationSoap)(this)).GetWaitingApprovalOrderReportAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.IntegrationSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.IntegrationSoap12)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                httpBindingElement.AllowCookies = true;
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.IntegrationSoap)) {
                return new System.ServiceModel.EndpointAddress("https://messaging.yemeksepeti.com/MessagingWebService/Integration.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.IntegrationSoap12)) {
                return new System.ServiceModel.EndpointAddress("https://messaging.yemeksepeti.com/MessagingWebService/Integration.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            IntegrationSoap,
            
            IntegrationSoap12,
        }
    }
    
    [System.Xml.Serialization.XmlSchemaProviderAttribute(null, IsAny=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil-lib", "2.2.0.0")]
    public class ArrayOfXElement : System.Xml.Serialization.IXmlSerializable {
        
        private System.Collections.Generic.List<System.Xml.Linq.XElement> nodesList = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        
        public ArrayOfXElement() {
        }
        
        public virtual System.Collections.Generic.List<System.Xml.Linq.XElement> Nodes {
            get {
                return this.nodesList;
            }
        }

        public virtual System.Xml.Schema.XmlSchema GetSchema() {
            return null;
        }
        
        public virtual void WriteXml(System.Xml.XmlWriter writer) {
            System.Collections.Generic.IEnumerator<System.Xml.Linq.XElement> enumerator = this.nodesList.GetEnumerator();
            for ( ;  enumerator.MoveNext();  ) {
                ((System.Xml.Serialization.IXmlSerializable)(enumerator.Current)).WriteXml(writer);
            }
        }
        
        public virtual void ReadXml(System.Xml.XmlReader reader) {
            for (
            ; (reader.NodeType != System.Xml.XmlNodeType.EndElement); 
            ) {
                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    System.Xml.Linq.XElement value = new System.Xml.Linq.XElement("default");
                    ((System.Xml.Serialization.IXmlSerializable)(value)).ReadXml(reader);
                    this.Nodes.Add(value);
                }
                else {
                    reader.Skip();
                }
            }
        }
    }
}
