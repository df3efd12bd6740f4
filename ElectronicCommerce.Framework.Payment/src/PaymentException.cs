/*
 * Exception for payment errors that carries a PaymentExceptionType. Custom serialization stores
 * the enum's assembly name, type name and integer value, and the serialization constructor loads
 * that assembly, finds the type and parses the value back. When no message was given, Message
 * falls back to a resource text chosen by the exception type.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment
{
    [Serializable]
    public class PaymentException:Exception
    {
        public PaymentExceptionType ExceptionType { get; private set; }
         
        /// <summary>
        /// Passing an empty base message is what lets Message substitute a resource text later on.
        /// </summary>
        public PaymentException(PaymentExceptionType exceptionType)
            : base("")
        {
            this.ExceptionType = exceptionType;
        }

        public PaymentException(PaymentExceptionType exceptionType, string message)
            : base(message)
        {
            this.ExceptionType = exceptionType;
        }

        public PaymentException(PaymentExceptionType exceptionType, string message, Exception inner)
            : base(message, inner)
        {
            this.ExceptionType = exceptionType;
        }

        protected PaymentException(SerializationInfo info,
               StreamingContext context)
            : base(info, context)
        {
            // Reads the three keys written by GetObjectData. The assembly and type are found by
            // their stored names, and then Enum.Parse turns the stored number back into an enum
            // member.
            Assembly assembly = Assembly.Load(info.GetString("ExceptionTypeAssemblyKey"));
            Type type = assembly.GetType(info.GetString("ExceptionTypeTypeKey"));
            this.ExceptionType = (PaymentExceptionType)Enum.Parse(type, info.GetString("ExceptionTypeValueKey"));
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ExceptionTypeAssemblyKey", this.ExceptionType.GetType().Assembly.FullName);
            info.AddValue("ExceptionTypeTypeKey", this.ExceptionType.GetType().ToString());
            // The enum is stored as its integer, for example a member with value 2 is written as
            // 2, and the serialization constructor parses it back from that value.
            info.AddValue("ExceptionTypeValueKey", Convert.ToInt32(this.ExceptionType));
        }

        
        public override string Message
        {
            get
            {
                string result = base.Message;
                // Only a null or empty message is replaced. For any type other than
                // NoTestGatewayAddress the message stays empty.
                if (string.IsNullOrEmpty(result))
                {
                    switch (this.ExceptionType)
                    {
                        case PaymentExceptionType.NoTestGatewayAddress:
                            result = Resources.NoTestGatewayAddress;
                            break;
                    }
                }
                return result;
            }
        }
    }
}
