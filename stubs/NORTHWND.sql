-- The Customers table that 006's DataReaderDemo reads, for the SQLite stand-in in SqlClient.cs.
CREATE TABLE Customers (
    CustomerID TEXT PRIMARY KEY,
    CompanyName TEXT NOT NULL
);
INSERT INTO Customers (CustomerID, CompanyName) VALUES
    ('BAECK', 'Bäckerei Sonnenschein'),
    ('HAFEN', 'Hafenkontor Lübeck'),
    ('MUEHL', 'Mühlenwerke Altdorf'),
    ('WEINH', 'Weinhandel am Ring');
