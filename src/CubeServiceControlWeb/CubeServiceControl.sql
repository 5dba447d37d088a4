-- Arquivos da pasta C:/teste e quem está com cada um em CheckOut (NA: ninguém).
CREATE TABLE IF NOT EXISTS arquivos (
    nome    varchar(260) PRIMARY KEY,
    status  varchar(20)  NOT NULL DEFAULT 'CheckIn',
    usuario varchar(50)  NOT NULL DEFAULT 'NA'
);
