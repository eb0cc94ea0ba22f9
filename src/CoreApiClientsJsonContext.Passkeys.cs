/*
 * Supplies System.Text.Json metadata for the passkey contract types so the serializer can read and
 * write them without reflection-based discovery. Each public property lazily obtains its type info
 * through Options, and the options call back into the matching Create_ method, which builds object
 * metadata from a PropInit array of property descriptions, a constructor-parameter array and a
 * serialize handler that writes JSON straight to a Utf8JsonWriter. Every Create_ method first
 * gives TryGetTypeInfoForRuntimeCustomConverter a chance to supply the type info and builds its
 * own only when that call fails. All results are stamped with this context as their originating
 * resolver.
 */
#nullable disable annotations
#pragma warning disable CS0162 // Unreachable code

namespace Core.Api.Clients
{
    internal sealed partial class CoreApiClientsJsonContext
    {
        /// <summary>
        /// Describes the three string members of the passkey challenge response that are filled
        /// during construction. IsMemberInitializer marks them as members set through an object
        /// initializer rather than real constructor arguments, and each Position is the index into
        /// the argument array handed to the type's parameterized creator, so the order here must
        /// match that creator. IsNullable false tells the serializer that none of the three may be
        /// null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PasskeyChallengeResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "PublicKeyOptionsJson",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TransactionToken",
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
        /// Returns the cached metadata, or on first use asks Options to resolve it and stores the
        /// result in _PasskeyCredentialSummary. Later reads skip the lookup. The cast narrows the
        /// untyped JsonTypeInfo returned by GetTypeInfo to the generic form that typed serializer
        /// calls expect.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyCredentialSummary> PasskeyCredentialSummary => _PasskeyCredentialSummary ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyCredentialSummary>)Options.GetTypeInfo(typeof(global::Core.Contracts.PasskeyCredentialSummary));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyCredentialSummary> Create_PasskeyCredentialSummary(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this call produces a type info, that result is used as it is, and none of the
            // object metadata below is built for the type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Core.Contracts.PasskeyCredentialSummary>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyCredentialSummary> jsonTypeInfo))
            {
                // Without a parameterless ObjectCreator, deserialization has to go through the
                // parameterized creator. It first gathers the values for CredentialId and
                // CreatedAtUtc into an argument array, builds the object with them, and then
                // assigns the remaining properties through their setters.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Core.Contracts.PasskeyCredentialSummary> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Core.Contracts.PasskeyCredentialSummary()
                    {
                        // The args indices follow the Position values in
                        // PasskeyCredentialSummaryCtorParamInit. For example, reading
                        // {"CredentialId":"c1","CreatedAtUtc":"t0","Name":"n"} gives args[0]="c1"
                        // and args[1]="t0", and Name is set afterwards. Reordering either side on
                        // its own would put the values into the wrong members.
                        CredentialId = (string)args[0],
                        CreatedAtUtc = (string)args[1]
                    },
                    PropertyMetadataInitializer = _ => PasskeyCredentialSummaryPropInit(options),
                    ConstructorParameterMetadataInitializer = PasskeyCredentialSummaryCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyCredentialSummary).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PasskeyCredentialSummarySerializeHandler
                };

                // CreateObjectInfo only stores the initializer delegates, so
                // PasskeyCredentialSummaryPropInit and the constructor-parameter initializer run
                // later, when the serializer first needs the property list.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Core.Contracts.PasskeyCredentialSummary>(options, objectInfo);
                // A null NumberHandling means this type adds no number-handling rule of its own,
                // and the setting from the options applies instead.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            // This assignment sits outside the if block, so it also applies when the
            // runtime-converter path supplied the type info. Either way, the metadata is recorded
            // as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds one JsonPropertyInfo per serialized member. The array size of 6 must equal the
        /// number of entries filled in below, because any slot left empty would stay null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PasskeyCredentialSummaryPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Slots 0 to 5 hold CredentialId, Name, CreatedAtUtc, LastUsedAtUtc, IsBackupEligible
            // and IsBackedUp, which is the same order the serialize handler writes them in.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // The Getter and Setter cast the boxed object back to PasskeyCredentialSummary and
            // access the property directly, so no reflection is used at run time. Because
            // JsonPropertyName is null, the JSON name comes from PropertyName together with any
            // naming policy in the options.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propertyInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.PasskeyCredentialSummary),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.PasskeyCredentialSummary)obj).CredentialId,
                Setter = static (obj, value) => ((global::Core.Contracts.PasskeyCredentialSummary)obj).CredentialId = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "CredentialId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyCredentialSummary).GetProperty("CredentialId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // CreatePropertyInfo combines the description with the options, so the same
            // description can produce different converters or names under different options.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propertyInfo);
            // If a JSON object lacks CredentialId, deserialization fails instead of leaving the
            // property at its default. The matching IsNullable false in the constructor parameters
            // keeps the same rule during construction.
            properties[0].IsRequired = true;
            // Setting both nullability flags to false lets the serializer reject a null
            // CredentialId on write and on read when the options are set to respect nullable
            // annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propertyInfo1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.PasskeyCredentialSummary),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.PasskeyCredentialSummary)obj).Name,
                Setter = static (obj, value) => ((global::Core.Contracts.PasskeyCredentialSummary)obj).Name = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyCredentialSummary).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Name is neither required nor given explicit nullability flags, so an object without
            // it still deserializes, and Name keeps whatever default the type gives it.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propertyInfo1);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propertyInfo2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.PasskeyCredentialSummary),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.PasskeyCredentialSummary)obj).CreatedAtUtc,
                Setter = static (obj, value) => ((global::Core.Contracts.PasskeyCredentialSummary)obj).CreatedAtUtc = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "CreatedAtUtc",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyCredentialSummary).GetProperty("CreatedAtUtc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // CreatedAtUtc follows the same rules as CredentialId: it must appear in the JSON and
            // is marked non-nullable. It is also the second constructor-time member.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propertyInfo2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propertyInfo3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.PasskeyCredentialSummary),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.PasskeyCredentialSummary)obj).LastUsedAtUtc,
                Setter = static (obj, value) => ((global::Core.Contracts.PasskeyCredentialSummary)obj).LastUsedAtUtc = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "LastUsedAtUtc",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyCredentialSummary).GetProperty("LastUsedAtUtc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // LastUsedAtUtc is optional and keeps the default nullability flags, so it may be
            // missing or null.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propertyInfo3);

            // This entry and the one after it are typed bool, so the default boolean converter
            // handles them, and a JSON string such as "true" is not accepted here.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> propertyInfo4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.PasskeyCredentialSummary),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.PasskeyCredentialSummary)obj).IsBackupEligible,
                Setter = static (obj, value) => ((global::Core.Contracts.PasskeyCredentialSummary)obj).IsBackupEligible = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "IsBackupEligible",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyCredentialSummary).GetProperty("IsBackupEligible", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            };
            // When IsBackupEligible is absent from the JSON, its setter is never called, and the
            // property keeps the value it had after construction.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propertyInfo4);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> propertyInfo5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.PasskeyCredentialSummary),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.PasskeyCredentialSummary)obj).IsBackedUp,
                Setter = static (obj, value) => ((global::Core.Contracts.PasskeyCredentialSummary)obj).IsBackedUp = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "IsBackedUp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyCredentialSummary).GetProperty("IsBackedUp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            };
            // This is the last of the six slots, so the array is full at the return.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propertyInfo5);

            return properties;
        }

        /// <summary>
        /// Writes one PasskeyCredentialSummary straight to the writer, with no per-property
        /// metadata lookups. It writes every member each time: it checks no ignore conditions, and
        /// it omits no member whatever its value.
        /// </summary>
        private void PasskeyCredentialSummarySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Core.Contracts.PasskeyCredentialSummary value)
        {
            // A null instance becomes a JSON null literal rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The JSON names come from the PropName_ values rather than from PropertyName in the
            // metadata, so renaming a member's JSON name means updating both places to keep
            // writing and reading in step.
            writer.WriteString(PropName_credentialId, value.CredentialId);
            // Utf8JsonWriter.WriteString writes a JSON null when the string is null, so a missing
            // Name or LastUsedAtUtc comes out as null rather than being skipped.
            writer.WriteString(PropName_name, value.Name);
            writer.WriteString(PropName_createdAtUtc, value.CreatedAtUtc);
            writer.WriteString(PropName_lastUsedAtUtc, value.LastUsedAtUtc);
            // The booleans are written as true or false literals. The full output has the form
            // {credentialId:"c1", name:..., createdAtUtc:..., lastUsedAtUtc:...,
            // isBackupEligible:true, isBackedUp:false}, with the exact key text set by the
            // PropName_ values.
            writer.WriteBoolean(PropName_isBackupEligible, value.IsBackupEligible);
            writer.WriteBoolean(PropName_isBackedUp, value.IsBackedUp);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the two members the parameterized creator receives, CredentialId at position 0 and
        /// CreatedAtUtc at position 1. Both are member initializers marked non-nullable, which
        /// matches the IsRequired settings on property slots 0 and 2.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PasskeyCredentialSummaryCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "CredentialId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CreatedAtUtc",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Uses the same lazy caching as the other accessors: the first read resolves through
        /// Options and stores the result in _PasskeyDeleteRequest.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyDeleteRequest> PasskeyDeleteRequest => _PasskeyDeleteRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyDeleteRequest>)Options.GetTypeInfo(typeof(global::Core.Contracts.PasskeyDeleteRequest));

        /// <summary>
        /// Unlike the summary type, this one is built with a parameterless constructor, and all its
        /// properties are then set by their setters.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyDeleteRequest> Create_PasskeyDeleteRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Core.Contracts.PasskeyDeleteRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyDeleteRequest> jsonTypeInfo))
            {
                // Because ConstructorParameterMetadataInitializer is null, no member is tied to
                // construction. CredentialId is assigned only if it appears in the JSON.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Core.Contracts.PasskeyDeleteRequest> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Core.Contracts.PasskeyDeleteRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PasskeyDeleteRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyDeleteRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PasskeyDeleteRequestSerializeHandler
                };

                // As with the summary type, the property initializer only runs when the serializer
                // first asks for the property list.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Core.Contracts.PasskeyDeleteRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            // This context is recorded as the resolver even when a runtime converter supplied the
            // type info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the single member of PasskeyDeleteRequest, so the array has exactly one slot.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PasskeyDeleteRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // CredentialId here carries no required or nullability flags, so an empty JSON object
            // deserializes into a request whose CredentialId is left at its default.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propertyInfo = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Core.Contracts.PasskeyDeleteRequest),
                Converter = null,
                Getter = static obj => ((global::Core.Contracts.PasskeyDeleteRequest)obj).CredentialId,
                Setter = static (obj, value) => ((global::Core.Contracts.PasskeyDeleteRequest)obj).CredentialId = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "CredentialId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyDeleteRequest).GetProperty("CredentialId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // The property info is built from these options, so a naming policy in the options
            // applies to the JSON name read for CredentialId.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propertyInfo);

            return properties;
        }

        /// <summary>
        /// Writes the request as an object with a single member, or as a JSON null when the
        /// instance itself is null.
        /// </summary>
        private void PasskeyDeleteRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Core.Contracts.PasskeyDeleteRequest value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // This uses the same PropName_credentialId value as the summary handler, so both types
            // write the identifier under an identical key. A null CredentialId is written as a
            // JSON null.
            writer.WriteString(PropName_credentialId, value.CredentialId);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read resolves and caches the metadata in _PasskeyOperationResponse, and later
        /// reads return the cached value.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyOperationResponse> PasskeyOperationResponse => _PasskeyOperationResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyOperationResponse>)Options.GetTypeInfo(typeof(global::Core.Contracts.PasskeyOperationResponse));

        /// <summary>
        /// Follows the same pattern as the delete request: runtime-converter check, then
        /// parameterless construction, with properties assigned through their setters.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyOperationResponse> Create_PasskeyOperationResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Core.Contracts.PasskeyOperationResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Core.Contracts.PasskeyOperationResponse> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Core.Contracts.PasskeyOperationResponse> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Core.Contracts.PasskeyOperationResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PasskeyOperationResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Core.Contracts.PasskeyOperationResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PasskeyOperationResponseSerializeHandler
                };

                // The property list comes from PasskeyOperationResponsePropInit and is built only
                // when it is first needed.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Core.Contracts.PasskeyOperationResponse>(options, objectInfo);
                // A null value here means the type takes its number handling from the options and
                // sets none of its own.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            // Like the other Create_ methods, this ties the resulting metadata to this context in
            // both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
