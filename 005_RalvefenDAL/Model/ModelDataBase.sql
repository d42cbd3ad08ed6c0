-- Schema of the local reference database (ModelDataBaseDataContext, database Renrilio): tables and columns as mapped in src/Model/LocalDataBase.cs.
CREATE TABLE Estados (
    ID_Entidad INTEGER NOT NULL PRIMARY KEY,
    Descripcion TEXT NOT NULL
);
CREATE TABLE Municipio (
    ID_Municipio TEXT NOT NULL PRIMARY KEY,
    ID_Estado INTEGER NOT NULL,
    Descrpcion TEXT NOT NULL
);
