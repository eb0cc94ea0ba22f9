#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used

namespace Core.Api.Clients
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.15411")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(global::System.Text.Json.JsonSerializerDefaults.General, GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNameCaseInsensitive = true, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.UserPreferencesView))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.UpdateUserPreferencesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.TenantView))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthUser))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthDiscoveryRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthDiscoveryResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthProviderOption))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.LoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.LoginResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasswordSignInStartResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthSecondFactorVerifyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthSecondFactorResendRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthSecondFactorMethodSummary))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::Core.Contracts.AuthSecondFactorMethodSummary>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthTotpEnrollmentStartRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthTotpEnrollmentStartResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthTotpEnrollmentCompleteRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthMultiFactorOperationResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthRecoveryCodesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthMultiFactorMethodDeleteRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthRefreshTokenRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthSessionSummary))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::Core.Contracts.AuthSessionSummary>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthSessionRevokeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthSessionRevokeResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasswordResetRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasswordResetRequestResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasswordResetCompleteRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasswordResetCompleteResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthStartRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthStartResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthAuthorizationCodeTokenRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.OAuthAuthorizationStatusRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.OAuthAuthorizationStatusResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.OAuthSecurityAuditEvent))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.AuthMeResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasskeyChallengeResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasskeyAssertionCompleteRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasskeyRegistrationCompleteRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasskeyCredentialSummary))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::Core.Contracts.PasskeyCredentialSummary>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasskeyDeleteRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Contracts.PasskeyOperationResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Api.Clients.AppAccessTokenResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Api.Clients.ProvisioningStatusResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Api.Clients.ContactSubmissionResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Api.Clients.BillingCheckoutLifecycleResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Core.Api.Clients.BillingWebhookSimulationResult))]
    internal sealed partial class CoreApiClientsJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.AuthSecondFactorChallengeResponse> AuthSecondFactorChallengeResponse
        {
            get => _AuthSecondFactorChallengeResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.AuthSecondFactorChallengeResponse>)Options.GetTypeInfo(typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.AuthSecondFactorChallengeResponse> Create_AuthSecondFactorChallengeResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Core.Contracts.AuthSecondFactorChallengeResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.AuthSecondFactorChallengeResponse> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Core.Contracts.AuthSecondFactorChallengeResponse> objectInfo = new()
                {
                    ObjectWithParameterizedConstructorCreator = static args => new global::Core.Contracts.AuthSecondFactorChallengeResponse() { TransactionToken = ((string)args[0])!, Method = ((string)args[1])!, ExpiresAtUtc = (string)args[2] },
                    ObjectCreator = null,
                    PropertyMetadataInitializer = _ => AuthSecondFactorChallengeResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = AuthSecondFactorChallengeResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = AuthSecondFactorChallengeResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AuthSecondFactorChallengeResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).TransactionToken,
                Setter = static (obj, value) => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).TransactionToken = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransactionToken",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse).GetProperty("TransactionToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).Method,
                Setter = static (obj, value) => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).Method = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Method",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).ExpiresAtUtc,
                Setter = static (obj, value) => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).ExpiresAtUtc = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExpiresAtUtc",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse).GetProperty("ExpiresAtUtc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).DestinationHint,
                Setter = static (obj, value) => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).DestinationHint = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DestinationHint",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse).GetProperty("DestinationHint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).DeliveryConfigured,
                Setter = static (obj, value) => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).DeliveryConfigured = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DeliveryConfigured",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse).GetProperty("DeliveryConfigured", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).ResendAfterSeconds,
                Setter = static (obj, value) => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).ResendAfterSeconds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResendAfterSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse).GetProperty("ResendAfterSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info5);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<string>> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).AvailableMethods,
                Setter = static (obj, value) => ((global::Core.Contracts.AuthSecondFactorChallengeResponse)obj).AvailableMethods = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AvailableMethods",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse).GetProperty("AvailableMethods", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.List<string>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>>(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            return properties;
        }

        private void AuthSecondFactorChallengeResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Core.Contracts.AuthSecondFactorChallengeResponse? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_transactionToken, value.TransactionToken);
            writer.WriteString(PropName_method, value.Method);
            writer.WriteString(PropName_expiresAtUtc, value.ExpiresAtUtc);
            writer.WriteString(PropName_destinationHint, value.DestinationHint);
            writer.WriteBoolean(PropName_deliveryConfigured, value.DeliveryConfigured);
            writer.WriteNumber(PropName_resendAfterSeconds, value.ResendAfterSeconds);
            writer.WritePropertyName(PropName_availableMethods);
            ListStringSerializeHandler(writer, value.AvailableMethods);
            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] AuthSecondFactorChallengeResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "TransactionToken",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Method",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ExpiresAtUtc",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.AuthSecondFactorMethodSummary> AuthSecondFactorMethodSummary
        {
            get => _AuthSecondFactorMethodSummary ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.AuthSecondFactorMethodSummary>)Options.GetTypeInfo(typeof(global::Core.Contracts.AuthSecondFactorMethodSummary));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.AuthSecondFactorMethodSummary> Create_AuthSecondFactorMethodSummary(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Core.Contracts.AuthSecondFactorMethodSummary>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.AuthSecondFactorMethodSummary> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Core.Contracts.AuthSecondFactorMethodSummary> objectInfo = new()
                {
                    ObjectWithParameterizedConstructorCreator = static args => new global::Core.Contracts.AuthSecondFactorMethodSummary() { MethodUid = ((string)args[0])!, Method = ((string)args[1])! },
                    ObjectCreator = null,
                    PropertyMetadataInitializer = _ => AuthSecondFactorMethodSummaryPropInit(options),
                    ConstructorParameterMetadataInitializer = AuthSecondFactorMethodSummaryCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Core.Contracts.AuthSecondFactorMethodSummary).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = AuthSecondFactorMethodSummarySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
