using MySqlConnector;
using System.Configuration;

namespace MotorLoader2_online
{
    /// <summary>
    /// Соединение с базой данных поддержки; строка подключения "ml2" берется из App.config.
    /// </summary>
    class DB
    {
        private MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["ml2"].ConnectionString);

        public MySqlConnection getConnection()
        {
            return connection;
        }

        public void closeConnection()
        {
            connection.Close();
        }
    }
}
