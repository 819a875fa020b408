/*
 * Groups secret and connection settings as flat string properties whose names read like
 * environment variable keys. They cover token signing, two PostgreSQL databases, a message broker,
 * SMS, email and payment keys, a system admin account and cloud storage.
 */
namespace FenlaLin.Domain.Models
{
    public class AppSecrets
    {
        /// <summary>
        /// No property has a default, so any key missing from the bound source leaves that property
        /// null rather than empty.
        /// </summary>
        public string   JWT_API_KEY { get; set; }
        public string   JWT_ISSUER { get; set; }
        public string   JWT_AUDIENCE { get; set; }
        public string   POSTGRES_HOST { get; set; }
        /// <summary>
        /// The port is text like every other value here, so a consumer must parse it before using
        /// it as a number.
        /// </summary>
        public string   POSTGRES_PORT { get; set; }
        public string   PG_MICROSERVICE_DB_NAME { get; set; }
        public string   PG_MICROSERVICE_DB_USER { get; set; }
        public string   PG_MICROSERVICE_DB_PASS { get; set; }
        public string   PG_AUDIT_DB_NAME { get; set; }
        public string   PG_AUDIT_DB_USERNAME { get; set; }
        public string   PG_AUDIT_DB_PASSWORD { get; set; }
        public string   RABBITMQ_HOST { get; set; }
        public string   RABBITMQ_DEFAULT_USER { get; set; }
        public string   RABBITMQ_DEFAULT_PASS { get; set; }
        public string   TWILIO_ACCOUNT_ID { get; set; }
        public string   TWILIO_AUTH_TOKEN { get; set; }
        public string   SENDGRID_API_KEY { get; set; }
        public string   STRIPE_SECRET_KEY { get; set; }
        public string   STRIPE_PUBLISHABLEKEY { get; set; }
        public string   SYSTEM_ADMIN_EMAIL { get; set; }
        public string   SYSTEM_ADMIN_USERNAME { get; set; }
        public string   SYSTEM_ADMIN_PASSWORD { get; set; }
        public string   SYSTEM_ADMIN_PHONE_NUMBER { get; set; }
        public string   GOOGLE_STORAGE_BUCKET_NAME { get; set; }
        public string   GOOGLE_STORAGE_SA_KEY_FILE { get; set; }
        public string   GOOGLE_APPLICATION_CREDENTIALS { get; set; }
        /// <summary>
        /// This is held as a string rather than a bool, so a consumer has to interpret its text
        /// itself.
        /// </summary>
        public string   DOTNET_RUNNING_IN_CONTAINER { get; set; }
        public string   SECURITYT_GUARD { get; set; }
}
}
