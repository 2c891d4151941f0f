-- Part of the stand-in for the Jet OLE DB provider: Jet joins text with +, PostgreSQL with ||.
CREATE OR REPLACE FUNCTION jet_concatenar(text, text) RETURNS text
    AS 'SELECT $1 || $2' LANGUAGE sql IMMUTABLE;

DO $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_operator
                   WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
        CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = jet_concatenar);
    END IF;
END
$$;
