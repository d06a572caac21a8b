#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace TalriVia.Cekirdek.Migrations
{
    /// <inheritdoc />
    public partial class init : Migration
    {
    }
}
