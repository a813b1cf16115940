// Stand-in for SQL Server's client: MariaDB, reached through MySqlConnector.
global using SqlConnection = MySqlConnector.MySqlConnection;
global using SqlCommand = MySqlConnector.MySqlCommand;
global using SqlDataAdapter = MySqlConnector.MySqlDataAdapter;
